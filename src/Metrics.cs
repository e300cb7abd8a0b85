using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Metrics
{
    public List<Metric> metrics = new();

    public double UpdateMetric(MetricType type, double amount)
    {
        throw new NotImplementedException();
    }

    public double GetMetricValue(MetricType type)
    {
        throw new NotImplementedException();
    }
}
