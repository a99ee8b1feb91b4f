/*
 * Validates a serial key against a license server over HTTP and stores accepted keys as one .lic
 * file per product in a fixed hidden folder. The two file-based checks first ensure the folder
 * exists, then defer to CheckLicenseFromAPI, the only method that queries the server. One writes
 * the key after a successful check, and the other reads a stored key back and checks it again.
 * Every check catches all exceptions and returns false, so callers only ever receive a boolean.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace QUADANIX.iEnergyTools.License
{
    /// <summary>
    /// Helper to check license.
    /// </summary>
    public static class LicenseHelper
    {
        /// <summary>
        /// The host comes from the LicenseServer app setting, falling back to localhost when it is
        /// absent. string.Format fills the three slots with serial key, product and computer ID.
        /// </summary>
        static readonly string REQUEST_URI = "http://" + (ConfigurationManager.AppSettings["LicenseServer"] ?? "localhost") + "/license/api/license?serialkey={0}&product={1}&computerid={2}";
        const string LICENSE_FOLDER_PATH = @"C:\Program Files\CalreZa\QUADANIX\License";

        /// <summary>
        /// If The License folder isn't not iexist create new one.
        /// </summary>
        public static void CreateLicenseFolderIfNotExists()
        {
            if (Directory.Exists(LICENSE_FOLDER_PATH))
            {
                return;
            }

            var dContainAttributes = Directory.CreateDirectory(LICENSE_FOLDER_PATH);

            if (dContainAttributes == null)
            {
                return;
            }

            // Marks the newly created folder hidden, so it does not show in normal directory
            // listings.
            dContainAttributes.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
        }

        /// <summary>
        /// Check the License if is valid with API.
        /// </summary>
        /// <param name="parametter">The request parametter</param>
        /// <returns>Return true if the serialkey request is valid with the product and computerid, otherwise return false</returns>
        public static bool CheckLicenseFromAPI(LicenseParametter parametter)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var uri = string.Format(REQUEST_URI, parametter.SerialKey, parametter.Product, parametter.ComputerID);

                    var taskResponse = client.GetStringAsync(uri);

                    // Waits at most 10 seconds, since the argument is in milliseconds. A request
                    // still running leaves IsCompleted false, and a failed one makes Wait throw,
                    // which the catch turns into false.
                    taskResponse.Wait(10000);

                    // The reply is valid only when, with double quotes replaced by spaces and the
                    // result trimmed, it equals the caller's ComputerID exactly; a body of "PC-01"
                    // becomes PC-01 and matches.
                    return taskResponse.IsCompleted ? taskResponse.Result.Replace('"', ' ').Trim() == parametter.ComputerID : false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Create license file if giving serialkey is valid
        /// Check the License if is valid with API.
        /// </summary>
        /// <param name="parametter">The request parametter</param>
        /// <returns>Return true if the serialkey request is valid with the product and computerid, otherwise return false</returns>
        public static bool CheckLicenseAndCreateFileLic(LicenseParametter parametter)
        {
            try
            {
                CreateLicenseFolderIfNotExists();

                bool isValid = CheckLicenseFromAPI(new LicenseParametter() { SerialKey = parametter.SerialKey, Product = parametter.Product, ComputerID = parametter.ComputerID });

                if (!isValid)
                {
                    return false;
                }

                // The file is named after the product and holds only the raw serial key, replacing
                // any earlier key; CheckLicenseFromFileLic reads the same path.
                File.WriteAllText(LICENSE_FOLDER_PATH + "\\" + parametter.Product + ".lic", parametter.SerialKey);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Check License from created file ({Product Name}.lic) if the file {Product Name}.lic has valid serialkey.
        /// Check the License if is valid with API.
        /// </summary>
        /// <param name="parametter">The request parametter.</param>
        /// <returns>Return true if the serialkey request is valid with the product and computerid, otherwise return false</returns>
        public static bool CheckLicenseFromFileLic(LicenseParametter parametter)
        {
            try
            {
                CreateLicenseFolderIfNotExists();

                var licenseFilePath = LICENSE_FOLDER_PATH + "\\" + parametter.Product + ".lic";

                // A missing file means no key was stored for this product, so the check fails
                // without contacting the server.
                if (File.Exists(licenseFilePath))
                {
                    var serialKey = File.ReadAllText(licenseFilePath);

                    return CheckLicenseFromAPI(new LicenseParametter()
                    {
                        SerialKey = serialKey,
                        Product = parametter.Product,
                        ComputerID = parametter.ComputerID

                    });
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
