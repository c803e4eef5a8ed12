namespace ExporterWrapper
{
    /// <summary>
    /// ?T?v?F?g?[?l?C???O?i?K
    /// </summary>
    public enum AuthoringPhase
    {
        /// <summary>
        ///  ?f?B?X?N?̏???????
        /// </summary>
        InitializingDiscPhase,
        /// <summary>
        /// ?f?[?^?ϊ?
        /// </summary>
        ConvertingDataPhase,
        /// <summary>
        /// ???j???[?쐬
        /// </summary>
        CreatingMenuPhase,
        /// <summary>
        /// ?h?p?|???C?X?f?[?^?쐬
        /// </summary>
        CreatingDiscImagePhase,
        /// <summary>
        /// ?o??
        /// </summary>
        WritingDiscPhase
    };
}
