namespace ExporterWrapper
{
    /// <summary>
    /// Native callback class that CMemoryStickMgrWrapper holds by pointer
    /// </summary>
    internal struct CMemoryStickMgrCallbackImpl
    {
    }
}
