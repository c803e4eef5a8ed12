namespace ExporterWrapper
{
    /// <summary>
    /// ?T?v?F???g?[?l?C???O?i???\???Ɏg??
    /// </summary>
    public struct AuthoringProgressInfo
    {
        /// <summary>
        /// ?c?莞?ԁi?b?P?ʁj
        /// </summary>
        public uint remainingTimeSec;
        /// <summary>
        /// ?c??????(%)
        /// </summary>
        public double remainingProgress;
        /// <summary>
        /// ?i?s????(enum)
        /// </summary>
        public AuthoringPhase curAuthoringPhase;
        /// <summary>
        /// ?݂̃t?F?[?Y?̎c??????(%)
        /// </summary>
        public double currentRemainingProgress;
    }

}
