namespace dalmetia
{
    /// <summary>
    /// GraphDirection
    /// </summary>
    public enum GraphDirection
    {
        //
        // 摘要:
        //     Upwards flow direction.
        Upward = 1,
        //
        // 摘要:
        //     Downwards flow direction.
        Downward = 2,
        //
        // 摘要:
        //     Leftwards flow direction.
        Leftward = 3,
        //
        // 摘要:
        //     Rightwards flow direction.
        Rightward = 4
    }
}
