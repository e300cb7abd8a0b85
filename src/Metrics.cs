using System;
using System.Collections.Generic;

// The counted figures of a player, hero or map, one Metric a kind.
[Serializable]
public class Metrics
{
    public List<Metric> metrics = new();

    /// <summary>
    /// Adds the amount to the metric of that kind (made at 0 on its first update) and returns
    /// the new total.
    /// </summary>
    public double UpdateMetric(MetricType type, double amount)
    {
        Metric metric = metrics.Find(m => m.type == type);
        if (metric == null)
        {
            metric = new Metric { type = type };
            metrics.Add(metric);
        }
        metric.value += amount;
        return metric.value;
    }

    // A metric never updated counts 0.
    public double GetMetricValue(MetricType type)
    {
        Metric metric = metrics.Find(m => m.type == type);
        if (metric == null)
        {
            return 0;
        }
        return metric.value;
    }
}
