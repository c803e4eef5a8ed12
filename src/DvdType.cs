namespace ExporterWrapper
{
	/// <summary>
	/// Exporter I/F???????ʗ?
	/// </summary>
	public enum DvdType
	{
		/// <summary>
		/// ?s????
		/// </summary>
		DvdTypeUnknown = 0x8000,

		/// <summary>
		/// Blu-ray Disc
		/// </summary>
		DvdTypeAuthoringServerBdj = 0x0020,

		/// <summary>
		/// ?????̉f??DVD-Video
		/// </summary>
		DvdtTypeGenericVideoDvd = 0x0008,

		/// <summary>
		/// TV????????????????DVD-Video
		/// </summary>
		DvdTypeTVDirectRecording = 0x0004,

		/// <summary>
		/// ???y?????݃o?[?W??????DVD-Video
		/// </summary>
		DvdTypeMusicDvd = 0x0002,

		/// <summary>
		/// TV?p????????ȓ???DVD-Video
		/// </summary>
		DvdTypeTvDvd = 0x0001,
	};
};
