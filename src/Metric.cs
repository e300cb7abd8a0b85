using System;

// One counted figure of a player, hero or map: its kind and its running total.
[Serializable]
public class Metric
{
    public MetricType type;
    public double value;
}
