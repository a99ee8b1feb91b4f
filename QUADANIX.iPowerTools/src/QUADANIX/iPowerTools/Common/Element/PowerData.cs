/*
 * Wraps a power tag and turns each action of the tag's task into a timestamped PowerPoint, raising
 * Updating and then Updated with it; EnergyData listens on Updating.
 */
using System;
using QUADANIX.iPowerTools.Common.Rules;

namespace QUADANIX.iPowerTools.Common.Element
{
    public class PowerData
    {
        /// <summary>
        /// Guards ActionUpdate so repeated calls do not attach a second handler to the task.
        /// </summary>
        private bool isActive;

        public ITag PowerTag { get; }

        public double Capacity { get; }

        public event Action<PowerPoint> Updating;

        public event Action<PowerPoint> Updated;

        public PowerData(ITag powerTag)
        {
            PowerTag = powerTag;
            ActionUpdate();

            // No capacity given means no upper limit on accepted readings.
            Capacity = double.MaxValue;
        }

        public PowerData(ITag powerTag, double capacity)
        {
            PowerTag = powerTag;
            ActionUpdate();

            Capacity = capacity;
        }

        public void ActionUpdate()
        {
            if (isActive) return;

            // Only these two task types are hooked; for any other type no event is attached, yet
            // the object still counts as active.
            switch (PowerTag.Task)
            {
                case Task updateTask:
                    updateTask.TaskActed += (sender, e) => OnEvent();
                    break;
                case InternalTask internalTask:
                    internalTask.TaskActed += (sender, e) => OnEvent();
                    break;
            }

            isActive = true;
        }

        private void OnEvent()
        {
            // A reading is good only if it parses, is above zero, within Capacity and the tag
            // status is "Good"; bad readings are still emitted, so "12.5" with Capacity 10 gives
            // Value 12.5 and Status false, and unparsable text gives Value 0.
            bool status = double.TryParse(PowerTag.Value, out double value)
                    && value > 0 && value <= Capacity && PowerTag.Status == "Good";
            PowerPoint powerPoint = new PowerPoint()
            {
                TimeStamp = DateTime.Now,
                Value = value,
                Status = status
            };
            OnUpdating(powerPoint);
            OnUpdated(powerPoint);
        }

        private void OnUpdating(PowerPoint powerPoint)
        {
            Action<PowerPoint> updating;
            lock (this)
            {
                updating = Updating;
            }
            if (updating == null) return;
            updating(powerPoint);
        }

        private void OnUpdated(PowerPoint powerPoint)
        {
            Action<PowerPoint> updated;
            lock (this)
            {
                updated = Updated;
            }
            if (updated == null) return;
            updated(powerPoint);
        }
    }
}
