using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ExporterWrapper
{
    /// <summary>
	/// ?T?v?F???f?B?A??????v???p?e?B?N???X
    /// </summary>
	public partial class MediaFileManager
    {
        /// <summary>
		/// ?T???l?C??????
        /// </summary>
        private const int Width = 144;

        /// <summary>
		/// ?T???l?C??????
        /// </summary>
        private const int Height = 81;

        // ?g???q(??????)
        private const string JPG = "jpg";
        private const string JPEG = "jpeg";

        /// <summary>
		/// ?C???X?^???X
        /// </summary>
        private static MediaFileManager m_instance;

        /// <summary>
		/// TImage??????????????????
        /// </summary>
        private unsafe TImage* m_pImageConverter;

        /// <summary>
		/// TExifFile??????
        /// </summary>
        private unsafe TExifFile* m_exif;

        // Exif?t?H?[?}?b?g??JPEG?t?@?C???????t???O
        private bool m_isExifFile;


        /// <summary>
		/// ?????????????????o?R????????o??
        /// </summary>
        private unsafe MediaFileManager()
        {
            // Starts with no converter and the Exif flag off, so GetOrientation returns 1 until an
            // image has been loaded.
            m_pImageConverter = null;
            m_isExifFile = false;
        }

        /// <summary>
		/// ???f?B?A??????v???p?e?B?N???X???C???X?^???X???擾
        /// </summary>
		/// <returns>??f?B?A??????v???p?e?B?N???X</returns>
        public static MediaFileManager GetInstance()
        {
            // Lazy singleton with no lock: two threads arriving here together could each build an
            // instance, so first use should come from one thread.
            if (m_instance == null)
            {
                m_instance = new MediaFileManager();
            }
            return m_instance;
        }

        /// <summary>
        /// Opens a picture file: false, with nothing held, where it can't be read as a picture.
        /// A JPG or JPEG file that holds Exif data also gets its Exif reader.
        /// </summary>
        public unsafe bool Open(string fileName)
        {
            InnerRelease();

            TImage* image = (TImage*)NativeModule.New((uint)sizeof(TImage));
            if (!image->Open(fileName))
            {
                NativeModule.Delete(image);
                return false;
            }
            m_pImageConverter = image;

            string extension = Path.GetExtension(fileName).TrimStart('.');
            if (string.Equals(extension, JPG, StringComparison.OrdinalIgnoreCase)
                || string.Equals(extension, JPEG, StringComparison.OrdinalIgnoreCase))
            {
                TExifFile* exif = (TExifFile*)NativeModule.New((uint)sizeof(TExifFile));
                if (exif->Open(fileName))
                {
                    m_exif = exif;
                    m_isExifFile = true;
                }
                else
                {
                    NativeModule.Delete(exif);
                }
            }
            return true;
        }

        /// <summary>
		/// ?摜???t?@?C???̕??????̃N???X?|?C???^?̒??o
        /// </summary>
		/// <returns>??????/returns>
        public unsafe int GetWidth()
        {
            // Passes m_pImageConverter as it stands; until an image is loaded it is null and the
            // native side gets a null pointer.
            return ExporterWrapper.MediaFileManager_GetWidth(m_pImageConverter);
        }

        /// <summary>
		/// ?摜???t?@?C???̍??????̃N???X?|?C???^?̒??o
        /// </summary>
		/// <returns>??????/returns>
        public unsafe int GetHeight()
        {
            return ExporterWrapper.MediaFileManager_GetHeight(m_pImageConverter);
        }

        /// <summary>
		/// ?摜???t?@?C???̃t?@?C???T?C?Y??????̃N???X?|?C???^?̒??o
        /// </summary>
		/// <returns>???f?B?A?t?@?C???T?C?Y</returns>
        public unsafe int GetSize()
        {
            return ExporterWrapper.MediaFileManager_GetSize(m_pImageConverter);
        }

		/// <summary>
        /// ?摜???t?@?C???̌??o?????擾
        /// </summary>
        /// <returns>???????</returns>
        public unsafe int GetOrientation()
        {
			// Defaults to 1 when the image is not Exif, so callers always get an orientation value
			// even without Exif data.
			int orientation = 1;

			if (m_isExifFile)
			{
				// m_exif is read only when m_isExifFile is set, so a null or stale Exif pointer is
				// never passed for a plain image.
				orientation = ExporterWrapper.MediaFileManager_GetOrientation(m_exif);
			}

			return orientation;
        }

        #region ?A?N?Z?T


	    /// <summary>
        /// Exif?t?H?[?}?b?g?̉摜???t?@?C????JPEG?t?@?C??????ۂ?
        /// </summary>
        /// <returns>Exif?t???O</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsExif()
        {
            // Marshalled as a one-byte boolean so native callers read it as a C++ bool.
            return m_isExifFile;
        }

        #endregion ?A?N?Z?T


        #region ?v???C?x?[?g?E???\?b?h

       
        /// <summary>
        /// ???\?[?XRelease?p
        /// </summary>
        /// <param name="disposing">?O????̃???o?̒????̃n???h????????[?X?ɂ??邩?ǂ???</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both an explicit Dispose and the finalizer path free the native objects.
            InnerRelease();
        }

        /// <summary>
        /// Frees the picture and its Exif reader
        /// </summary>
        private unsafe void InnerRelease()
        {
            NativeModule.Delete(m_pImageConverter);
            m_pImageConverter = null;
            NativeModule.Delete(m_exif);
            m_exif = null;
            m_isExifFile = false;
        }

        #endregion ?v???C?x?[?g?E???\?b?h
    }
}
