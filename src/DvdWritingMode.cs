namespace ExporterWrapper
{
	/// <summary>
	/// DVD???f?B?A????????
	/// </summary>
	public enum DvdWritingMode
	{
		/// <summary>
		/// ?s??
		/// </summary>
		WritingModeUnknown = 0x00,

		/// <summary>
		/// DVD-Video????
		/// </summary>
		WritingModeDvdVideo = 0x01,

		/// <summary>
		/// DVD-?|VR????
		/// </summary>
		WritingModeDvdDashVr = 0x02,

		/// <summary>
		/// DVD+VR????
		/// </summary>
		WritingModeDvdPlusVr = 0x03,

		/// <summary>
		/// BD-BDAV????
		/// </summary>
		WritingModeBdBdav = 0x04
	};
};
