// Stand-ins for QUADANIX.iLEANTools.Calculators (vendor components, not available here): small
// working replacements that write their result tags on each scan of the driver.
using System;
using System.ComponentModel;
using System.Linq;
using QUADANIX.ToolExtensions.ExtensionMethods;

namespace QUADANIX.iLEANTools.Calculators
{
    /// <summary>Writes the weighted sum of the tags of Collection ("|Tag&amp;weight|...") to the tag Result.</summary>
    public class iAdder : Component
    {
        private iDriver driver;

        public iAdder(IContainer container)
        {
            container.Add(this);
        }

        public string Collection { get; set; }

        public int DecimalPlaces { get; set; }

        public string Result { get; set; }

        public iDriver Driver
        {
            get => driver;
            set
            {
                driver = value;
                if (driver == null) return;
                driver.ConstructionCompleted += () => driver.GetTagByName(Tags.Items(Collection).FirstOrDefault()?[0])?.SetActionWithTaskActed(t => Update());
            }
        }

        private void Update()
        {
            double sum = Tags.Items(Collection).Sum(x => Tags.Read(driver, x[0]) * (x.Length > 1 && double.TryParse(x[1], out var weight) ? weight : 1));
            driver.GetTagByName(Result)?.Write(Math.Round(sum, DecimalPlaces).ToString());
        }
    }

    /// <summary>Writes the tag Input, rounded to DecimalPalaces, to the tag Output.</summary>
    public class iRounders : Component
    {
        private iDriver driver;

        public iRounders(IContainer container)
        {
            container.Add(this);
        }

        public int DecimalPalaces { get; set; }

        public string Input { get; set; }

        public string Output { get; set; }

        public iDriver Driver
        {
            get => driver;
            set
            {
                driver = value;
                if (driver == null) return;
                driver.ConstructionCompleted += () => driver.GetTagByName(Input)?.SetActionWithTaskActed(
                    t => driver.GetTagByName(Output)?.Write(Math.Round(Tags.Read(driver, Input), DecimalPalaces).ToString()));
            }
        }
    }
}
