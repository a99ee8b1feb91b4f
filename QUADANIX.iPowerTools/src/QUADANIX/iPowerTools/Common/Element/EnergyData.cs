/*
 * Keeps a running energy total for one power tag over a repeating time window. StartUpdate sets
 * the window and subscribes Update to the tag's PowerData; each reading enters a two-point buffer,
 * the trapezoid rule turns the latest pair into energy, and the unit-converted amount is added to
 * the total and raised through EnergyTagValueChanged. A reading stamped after EndTime first rolls
 * the window over, zeroing the total and raising EnergyReset.
 */
using System;
using System.Collections.Concurrent;
using QUADANIX.iPowerTools.Common.Rules;
using QUADANIX.iPowerTools.Common.Repository;
using QUADANIX.iPowerTools.Extensions;

namespace QUADANIX.iPowerTools.Common.Element
{
    public class EnergyData
    {
        /// <summary>
        /// Running total in the settings' EnergyUnit; starts at the constructor's default and
        /// returns to zero at each window rollover.
        /// </summary>
        private double currentEnergyValue;

        private readonly ITag powerTag;
        private readonly IEnergyCalculateRule calculateRule;

        private readonly EnergySettings energySettings;
        private readonly PowerPointCollection powerPointCollection;
        /// <summary>
        /// Kept so StopUpdate unsubscribes from the same object; stays null without a tag or when
        /// the repository returns none.
        /// </summary>
        private PowerData powerData;

        public DateTime StartTime { get; protected set; }
        public DateTime EndTime { get; protected set; }
        public double Value => currentEnergyValue;

        public event EventHandler<EnergyTagValueChangedEventArgs> EnergyTagValueChanged;
        public event EventHandler<EnergyResetEventArgs> EnergyReset;

        public EnergyData(EnergySettings energySettings, double defaultEnergyValue = 0)
        {
            this.currentEnergyValue = defaultEnergyValue;

            this.energySettings = energySettings;
            this.powerTag = energySettings.PowerTag;
            this.calculateRule = new EnergyTrapezoidRule();
            // Capacity two keeps only the previous and the newest reading, so each calculation
            // covers just the latest interval and the total grows by increments.
            this.powerPointCollection = new PowerPointCollection(2);
        }

        public void StartUpdate()
        {
            UpdateStartEndTime();

            // The window is set before these checks, so StartTime and EndTime are valid even if no
            // readings arrive.
            if (powerTag == null) return;
            powerData = PowerRepository.Instance.GetPowerData(powerTag, energySettings.Capacity);
            if (powerData == null) return;
            powerData.Updating += Update;
        }

        /// <summary>
        /// Unsubscribes what StartUpdate subscribed, so no further reading reaches this total.
        /// </summary>
        public void StopUpdate()
        {
            if (powerData != null) powerData.Updating -= Update;
        }

        private void Update(PowerPoint powerPoint)
        {
            // Reset runs before the new point is added and keeps the newest old point, so the
            // interval that spans the boundary is credited to the new window.
            if (powerPoint.TimeStamp > EndTime) Reset();

            powerPointCollection.Add(powerPoint);
            double energy = calculateRule.CalculateEnergy(powerPointCollection.Get());

            // Zero when fewer than two points are buffered or either point is marked bad, so no
            // change event fires for those readings.
            if (energy == 0) return;
            double oldValue = currentEnergyValue;
            // Converts via the enum multipliers: with PowerUnit kW (1000), EnergyUnit Wh (1) and
            // 0.5 from the rule, the total grows by 1000 * 0.5 / 1 = 500.
            double deltaValue = (int)energySettings.PowerUnit * energy / (int)energySettings.EnergyUnit;
            currentEnergyValue += deltaValue;

            OnEnergyTagValueChanged(new EnergyTagValueChangedEventArgs()
            {
                TimeStamp = powerPoint.TimeStamp,
                OldValue = oldValue,
                NewValue = currentEnergyValue
            });
        }

        private void UpdateStartEndTime()
        {
            StartTime = TimeExtension.GetStartTime(energySettings.Frequency);
            EndTime = TimeExtension.GetEndTime(energySettings.Frequency);
        }

        private void Reset()
        {
            powerPointCollection.Reset();

            double oldValue = currentEnergyValue;
            DateTime oldStartTime = StartTime;
            DateTime oldEndTime = EndTime;

            currentEnergyValue = 0;
            UpdateStartEndTime();

            OnEnergyReset(new EnergyResetEventArgs()
            {
                OldStartTime = oldStartTime,
                OldEndTime = oldEndTime,
                NewStartTime = StartTime,
                NewEndTime = EndTime,
                OldValue = oldValue
            });
        }

        private void OnEnergyTagValueChanged(EnergyTagValueChangedEventArgs e)
        {
            EventHandler<EnergyTagValueChangedEventArgs> eventHandler;
            lock (this)
            {
                eventHandler = EnergyTagValueChanged;
            }
            if (eventHandler == null) return;
            eventHandler(this, e);
        }

        private void OnEnergyReset(EnergyResetEventArgs e)
        {
            EventHandler<EnergyResetEventArgs> eventHandler;
            lock (this)
            {
                eventHandler = EnergyReset;
            }
            if (eventHandler == null) return;
            eventHandler(this, e);
        }
    }

    public class EnergyTagValueChangedEventArgs : EventArgs
    {
        public DateTime TimeStamp { get; set; }
        public double OldValue { get; set; }
        public double NewValue { get; set; }
    }

    public class EnergyResetEventArgs : EventArgs
    {
        public DateTime OldStartTime { get; set; }
        public DateTime OldEndTime { get; set; }

        public DateTime NewStartTime { get; set; }
        public DateTime NewEndTime { get; set; }

        public double OldValue { get; set; }
    }
}
