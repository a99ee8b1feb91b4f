using System;
using QUADANIX.iEnergyTools.Core.Extensions;
using QUADANIX.iEnergyTools.Core.Handler;
using QUADANIX.iEnergyTools.Core.Rules;

namespace QUADANIX.iEnergyTools.Core
{
    /// <summary>
    /// Integrates the value of a tag over the periods of a time unit, and keeps its maximum,
    /// minimum and average in each period.
    /// </summary>
    public class Statist
    {
        private readonly object keyLock = new object();
        private readonly Settings settings;
        private readonly TagPointCollection points = new TagPointCollection(2);
        private readonly IRule rule = new TrapezoidRule();
        private Record record;
        private bool hasExtremes;
        private bool started;
        private DateTime startTime;
        private DateTime endTime;

        /// <summary>
        /// Gets or sets name of the value, passed on at reset.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the factor that each integrated step is multiplied by.
        /// </summary>
        public double Gain { get; set; } = 1;

        /// <summary>
        /// Raised after each step with the record of the current period.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        /// <summary>
        /// Raised with the finished record when a step falls after the end of its period.
        /// </summary>
        public event EventHandler<ResetEventArgs> Reset;

        /// <summary>
        /// Raised before each step is integrated, so Gain can be set for it.
        /// </summary>
        public event EventHandler<ChangingEventArgs> Changing;

        /// <param name="settings">The tag, time unit and thresholds.</param>
        /// <param name="initValue">Integral that the first period starts from.</param>
        public Statist(Settings settings, double initValue)
        {
            this.settings = settings;
            this.record = new Record(initValue);
        }

        /// <summary>
        /// Reads the tag and integrates the step up to the time stamp. The period starts with the
        /// first update.
        /// </summary>
        public void Update(DateTime timeStamp)
        {
            lock (keyLock)
            {
                if (!started)
                {
                    started = true;
                    SetPeriod(timeStamp);
                }
                else if (timeStamp > endTime)
                {
                    Reset?.Invoke(this, new ResetEventArgs { Name = Name, StartTime = startTime, EndTime = endTime, Record = record });
                    points.Reset();
                    rule.Reset();
                    record = new Record(0);
                    hasExtremes = false;
                    SetPeriod(timeStamp);
                }

                var point = ReadPoint(timeStamp);
                Changing?.Invoke(this, new ChangingEventArgs { TimeStamp = timeStamp });

                points.Add(point);
                record.Integral += Gain * rule.Calculate(points.Get());
                if (point.Status)
                {
                    record.Maximum = hasExtremes ? Math.Max(record.Maximum, point.Value) : point.Value;
                    record.Minimum = hasExtremes ? Math.Min(record.Minimum, point.Value) : point.Value;
                    hasExtremes = true;
                }

                if (rule.TotalTime > 0)
                {
                    record.Average = record.Integral / rule.TotalTime;
                }

                ValueChanged?.Invoke(this, new ValueChangedEventArgs { StartTime = startTime, EndTime = endTime, NewRecord = record });
            }
        }

        /// <summary>
        /// A point is good when the tag is good and its value lies within the thresholds.
        /// </summary>
        private TagPoint ReadPoint(DateTime timeStamp)
        {
            var tag = settings.Tag;
            bool parsed = double.TryParse(tag?.Value, out double value);
            bool good = parsed && tag.Status == "Good" && value >= settings.LowThreshold && value <= settings.HighThreshold;

            return good ? TagPoint.GoodPoint(timeStamp, value) : TagPoint.BadPoint(timeStamp, value);
        }

        private void SetPeriod(DateTime timeStamp)
        {
            startTime = timeStamp.GetStartWithTimeUnit(settings.TimeUnit);
            endTime = timeStamp.GetEndWithTimeUnit(settings.TimeUnit);
        }
    }
}
