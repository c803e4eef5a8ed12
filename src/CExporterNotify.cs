namespace ExporterWrapper
{
    /// <summary>
    /// Native callback class that CMSExporterWrapper holds by pointer
    /// </summary>
    internal struct CExporterNotify
    {
    }
}
