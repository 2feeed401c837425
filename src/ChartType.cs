namespace Association_mining
{
    /// <summary>
    /// The measure a chart plots against support; the values are the chart types Chart takes.
    /// </summary>
    public enum ChartType
    {
        Confidence = 1,
        ConfS = 2,
        ConfF = 3,
        AntiSupport = 4
    }
}
