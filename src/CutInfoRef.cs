namespace ExporterWrapper
{
    /// <summary>
    /// ???ڏ??
    /// </summary>
    public struct CutInfoRef
    {
        /// <summary>
        /// I[ON] in  POINT
        /// </summary>
        public uint inPoint;
        /// <summary>
        /// inTime goes with inPoint, and outTime goes with outPoint.
        /// </summary>
        public uint inTime;

        /// <summary>
        /// I[OFF] out  POINT
        /// </summary>
        public uint outPoint;
        public uint outTime;
        /// <summary>
        /// ???ڏ???_????-ON,?s?̗p????-OFF? 
        /// </summary>
        public uint state;
        /// <summary>
        /// An untyped array, so its element type and size depend on the code that fills it.
        /// </summary>
        public System.Array thumbnail;
    };
}
