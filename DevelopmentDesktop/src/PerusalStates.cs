namespace DevelopmentDesktop
{
    /// <summary>
    /// Which part of a block is ready to be parsed (Block.m_Parseblock).
    /// </summary>
    public enum PerusalStates
    {
        LOWER_REGION_XFERRED = 1,
        UPPER_REGION_XFERRED = 2,
        ENTIRE_JOB_XFERRED = 3
    }
}
