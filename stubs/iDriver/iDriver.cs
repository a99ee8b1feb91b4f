// Stand-in for the device driver component QUADANIX.iDriver (a device host, not rebuilt here).
// Its tags come from a plain text file, one "Task.Tag = value" per line ('#' starts a comment):
// ProjectFile, or tags.txt beside the program when ProjectFile is null. Every WaitingTime ms the
// file is read again (a value changed in the file reaches its tag; values the components wrote
// are kept otherwise) and every tag's task actions run with the scan time.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX
{
    public class iDriver : Component
    {
        private readonly Dictionary<string, DriverTag> tags = new Dictionary<string, DriverTag>();
        private readonly Dictionary<string, string> fileValues = new Dictionary<string, string>();
        private readonly object scanLock = new object();
        private bool started;
        private Thread scanThread;

        public bool Designmode { get; set; }

        public ulong GetTaskTimeOut { get; set; }

        public short MaxTagWriteTimes { get; set; }

        public string ProjectFile { get; set; }

        /// <summary>Milliseconds between scans; 0 scans only when Scan is called.</summary>
        public int WaitingTime { get; set; } = 1000;

        /// <summary>Raised once, after the owning form is built, when the tags exist.</summary>
        public event Action ConstructionCompleted;

        public iDriver()
        {
            // The first idle of the message loop comes after the owning form is built.
            Application.Idle += Application_Idle;
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            Application.Idle -= Application_Idle;
            Start();
        }

        /// <summary>Reads the tag file, raises ConstructionCompleted and starts scanning.</summary>
        public void Start()
        {
            lock (scanLock)
            {
                if (started) return;
                started = true;
                Application.Idle -= Application_Idle;
                Load();
            }

            ConstructionCompleted?.Invoke();

            if (WaitingTime <= 0) return;
            scanThread = new Thread(() =>
            {
                while (started)
                {
                    Thread.Sleep(WaitingTime);
                    if (started) Scan(DateTime.Now);
                }
            }) { IsBackground = true, Name = "iDriver scan" };
            scanThread.Start();
        }

        /// <summary>One scan: re-reads the tag file, then runs every tag's task actions.</summary>
        public void Scan(DateTime timeStamp)
        {
            lock (scanLock)
            {
                Load();
                foreach (var tag in tags.Values)
                {
                    tag.Act(timeStamp);
                }
            }
        }

        public ITag GetTagByName(string name)
        {
            lock (scanLock)
            {
                return name != null && tags.TryGetValue(name, out var tag) ? tag : null;
            }
        }

        private string FilePath => ProjectFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tags.txt");

        private void Load()
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(FilePath);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return;
            }

            foreach (var line in lines.Select(x => x.Split('#')[0]).Where(x => x.Trim().Length > 0))
            {
                int equal = line.IndexOf('=');
                string name = (equal < 0 ? line : line.Substring(0, equal)).Trim();
                string value = equal < 0 ? string.Empty : line.Substring(equal + 1).Trim();
                if (!tags.TryGetValue(name, out var tag))
                {
                    tags[name] = tag = new DriverTag(name);
                }

                if (!fileValues.TryGetValue(name, out var old) || old != value)
                {
                    fileValues[name] = value;
                    tag.Write(value);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            started = false;
            Application.Idle -= Application_Idle;
            base.Dispose(disposing);
        }
    }

    /// <summary>A tag of the driver stand-in: a value kept as text, always of good status.</summary>
    internal class DriverTag : ITag
    {
        private readonly List<Action<DateTime>> actions = new List<Action<DateTime>>();
        private volatile string value = string.Empty;

        public DriverTag(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string Value => value;

        public string Status => "Good";

        public void Write(string newValue)
        {
            value = newValue ?? string.Empty;
        }

        internal void AddTaskAction(Action<DateTime> action)
        {
            lock (actions) actions.Add(action);
        }

        internal void Act(DateTime timeStamp)
        {
            Action<DateTime>[] current;
            lock (actions) current = actions.ToArray();
            foreach (var action in current)
            {
                try
                {
                    action(timeStamp);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine($"{Name}: {ex.Message}", "iDriver");
                }
            }
        }
    }
}
