using System;
using System.Threading.Tasks;
using System.Management;
using System.Timers;

namespace QUADANIX.iEnergyTools.License
{
    /// <summary>
    /// Provides license mangement.
    /// </summary>
    public class LicenseManagement
    {
        /// <summary>
        /// Product name.
        /// </summary>
        const string PRODUCT = "iEnergyTools";

        /// <summary>
        /// Interval timer to check license.
        /// </summary>
        private readonly Timer tmrLicense;

        /// <summary>
        /// Singlon instance.
        /// </summary>
        private static volatile LicenseManagement instance;

        /// <summary>
        /// Object for syncronizing.
        /// </summary>
        private static readonly object keyLock = new object();

        /// <summary>
        /// Singlon instance.
        /// </summary>
        public static LicenseManagement Instance
        {
            get
            {
                // Double-checked locking. The outer check skips the lock once the instance exists.
                // The inner check stops two threads that both saw null from each building an
                // instance. The field is volatile so a thread outside the lock sees the
                // assignment.
                if (instance == null)
                {
                    lock (keyLock)
                    {
                        if (instance == null)
                        {
                            instance = new LicenseManagement();
                        }
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Start checking license.
        /// </summary>
        public void Start()
        {
            if (tmrLicense == null)
            {
                return;
            }

            // The first license check runs one full interval after this call, not immediately.
            tmrLicense.Start();
        }

        /// <summary>
        /// Default constructor;
        /// </summary>
        private LicenseManagement()
        {
            // AutoReset repeats the check every interval: 1,800,000 ms = 30 × 60 × 1000.
            tmrLicense = new Timer()
            {
                AutoReset = true,
                Interval = 1800000, // 30 minutes
            };

            tmrLicense.Elapsed += TmrLicense_Elapsed;
        }

        /// <summary>
        /// Handle when event occurs.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void TmrLicense_Elapsed(object sender, ElapsedEventArgs e)
        {
            await Task.Yield();

            var computerID = GetComputerID();

            var isValid = LicenseHelper.CheckLicenseFromFileLic(new LicenseParametter()
            {
                Product = PRODUCT,
                ComputerID = computerID,
            });

            if (isValid == false)
            {
                // ShowDialog blocks this handler until the form closes, and AutoReset keeps the
                // timer raising Elapsed in the meantime.
                new frmLicense(PRODUCT, computerID).ShowDialog();
            }
        }

        /// <summary>
        /// Get computer ID.
        /// </summary>
        /// <returns></returns>
        private string GetComputerID()
        {
            string response = string.Empty;

            ManagementClass managementClass = new ManagementClass("win32_processor");

            // Only the first processor instance is read, so the ID comes from whichever instance
            // WMI returns first. With no instances the result is the empty string.
            foreach (var managementObject in managementClass.GetInstances())
            {
                response = managementObject.Properties["processorID"].Value.ToString();
                break;
            }

            return response;
        }
    }

    /// <summary>
    /// Is object hold parametter for checking license
    /// </summary>
    public class LicenseParametter
    {
        /// <summary>
        /// Request information SerielKey
        /// </summary>
        public string SerialKey { get; set; }

        /// <summary>
        /// Request information Product
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// Request information ComputerID
        /// </summary>
        public string ComputerID { get; set; }

        /// <summary>
        /// for all deserialization purpose only
        /// </summary>
        public LicenseParametter() { }
    }
}
