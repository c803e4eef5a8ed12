namespace ExporterWrapper
{
    /// <summary>
    /// Native callback class that CFileExporterWrapper holds by pointer
    /// </summary>
    internal struct CFileExporterCallbackImpl
    {
    }
}
