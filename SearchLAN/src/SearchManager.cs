using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WindowsNetwork;

namespace SearchLAN
{
    /// <summary>
    /// One hit on its way to the report.
    /// </summary>
    internal class SearchResult
    {
        public SearchTarget nTarget;
        public string name;
        public string path;
        public string fullPath;
        public string domain;
        public string description;
        public long nSize = -1;
        public uint nCreated;
        public uint nModified;
        public uint nAccessed;
    }

    /// <summary>
    /// The search engine behind ISearchManager. Start queues the resources to look through as jobs;
    /// worker threads (as many as the thread count) take the jobs, report what they find and queue
    /// the computers, shares and folders they come across as further jobs. Results reach the report
    /// on the list view's own thread, through the receiver's AddResult, a batch on each tick of a
    /// timer, so that the window's other timers and painting get their turn. A worker waits while a
    /// batch waits for the report, so the search goes no faster than the report fills.
    /// </summary>
    /// <remarks>
    /// AddResult blocks its caller while the receiver is paused, and here its caller is the UI
    /// thread, so pausing holds both sides instead: the workers wait before their next item, and
    /// the results found but not yet in the report wait until Resume. AddResult is called only
    /// while not paused. Each resource is looked through once, even when the selection names it
    /// twice (a checked computer and its checked shares, an address and a name).
    /// </remarks>
    internal unsafe class SearchManager
    {
        private readonly Queue<ThreadStart> jobs = new Queue<ThreadStart>();
        private readonly Queue<SearchResult> results = new Queue<SearchResult>();
        private readonly ManualResetEvent running = new ManualResetEvent(true);
        private HashSet<string> visited;
        private HashSet<string> mountPoints;
        private SearchCriteria criteria;
        private CStringResultReceiver* receiver;
        private ListView listView;
        private IShellStatus* status;
        private int nWorkers;
        private int nBusy;
        private volatile bool bStopped;
        private bool bPaused;

        /// <summary>
        /// The most results that wait for the report, and that one delivery puts into it.
        /// </summary>
        private const int nBatch = 500;

        /// <summary>
        /// Ticks on the UI thread while a search runs; each tick delivers a batch.
        /// </summary>
        private readonly System.Windows.Forms.Timer delivery = new System.Windows.Forms.Timer();

        public SearchManager()
        {
            delivery.Interval = 10;
            delivery.Tick += delegate { Deliver(); };
        }

        /// <summary>
        /// True from Start until the last result is in the report.
        /// </summary>
        public bool IsSearching { get; private set; }

        public bool IsPaused
        {
            get { return bPaused; }
        }

        /// <summary>
        /// Starts the search; progress goes to the status block that LSSetStatusCallback set last.
        /// </summary>
        public void Start(SearchCriteria criteria, CStringResultReceiver* receiver, ListView listView)
        {
            this.criteria = criteria;
            this.receiver = receiver;
            this.listView = listView;
            status = Module.pShellStatus;
            visited = new HashSet<string>(Path.DirectorySeparatorChar == '\\' ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
            mountPoints = MountPoints();
            jobs.Clear();
            results.Clear();
            bStopped = bPaused = false;
            running.Set();
            IsSearching = true;
            delivery.Start();
            status->nState = 1;
            status->nFound = 0;
            SetScanning("");
            if (criteria.bNetwork)
            {
                Add(ScanNetwork);
            }
            if (criteria.bMyComputer)
            {
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    string root = drive.RootDirectory.FullName;
                    if (drive.DriveType == DriveType.Fixed)
                    {
                        Add(() => ScanFolder(root, root));
                    }
                }
            }
            foreach (CNodeData node in criteria.selected)
            {
                Add(() => ScanSelected(node));
            }
            foreach (uint[] range in criteria.ranges)
            {
                Add(() => ScanRange(range[0], range[1]));
            }
            foreach (string computer in criteria.computers)
            {
                Add(() => ScanComputer(computer, null));
            }
            nWorkers = criteria.nThreads;
            for (int i = 0; i < criteria.nThreads; i++)
            {
                Thread thread = new Thread(Work);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        public void Pause()
        {
            bPaused = true;
            running.Reset();
            Module.PauseResults(receiver);
            status->nState = 2;
        }

        public void Resume()
        {
            bPaused = false;
            Module.ResumeResults(receiver);
            status->nState = 1;
            running.Set();
        }

        /// <summary>
        /// Ends the search; what it has found so far still goes into the report.
        /// </summary>
        public void Stop()
        {
            if (IsSearching)
            {
                lock (jobs)
                {
                    bStopped = true;
                    Monitor.PulseAll(jobs);
                }
                lock (results)
                {
                    Monitor.PulseAll(results);
                }
                Resume();
            }
        }

        private void Add(ThreadStart job)
        {
            lock (jobs)
            {
                jobs.Enqueue(job);
                Monitor.Pulse(jobs);
            }
        }

        /// <summary>
        /// A worker: runs jobs until none is left and none is running (or the search is stopped),
        /// holding before each while paused. A folder that can't be read is passed over.
        /// </summary>
        private void Work()
        {
            while (true)
            {
                ThreadStart job;
                lock (jobs)
                {
                    while (jobs.Count == 0 && nBusy > 0 && !bStopped)
                    {
                        Monitor.Wait(jobs);
                    }
                    if (jobs.Count == 0 || bStopped)
                    {
                        break;
                    }
                    job = jobs.Dequeue();
                    nBusy++;
                }
                try
                {
                    if (Hold())
                    {
                        job();
                    }
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                lock (jobs)
                {
                    nBusy--;
                    Monitor.PulseAll(jobs);
                }
            }
            lock (jobs)
            {
                nWorkers--;
            }
        }

        /// <summary>
        /// Waits while the search is paused; false once it is stopped.
        /// </summary>
        private bool Hold()
        {
            running.WaitOne();
            return !bStopped;
        }

        private bool Visit(string key)
        {
            lock (visited)
            {
                return visited.Add(key.StartsWith(@"\\") ? key.ToUpperInvariant() : key);
            }
        }

        private bool Need(SearchTarget nTargets)
        {
            return (criteria.nTargets & nTargets) != 0;
        }

        private void SetScanning(string text)
        {
            int nLength = Math.Min(text.Length, 259);
            for (int i = 0; i < nLength; i++)
            {
                status->szScanning[i] = text[i];
            }
            status->szScanning[nLength] = '\0';
        }

        /// <summary>
        /// Other file systems mounted inside a folder (/proc, /sys, other disks) are not entered
        /// from it: each fixed disk is looked through from its own root, as Windows drives are.
        /// </summary>
        private static HashSet<string> MountPoints()
        {
            HashSet<string> mounts = new HashSet<string>();
            if (File.Exists("/proc/mounts"))
            {
                foreach (string line in File.ReadAllLines("/proc/mounts"))
                {
                    string[] fields = line.Split(' ');
                    if (fields.Length > 1)
                    {
                        mounts.Add(fields[1]);
                    }
                }
            }
            return mounts;
        }

        private void ScanNetwork()
        {
            foreach (string domain in Network.GetDomains())
            {
                Add(() => ScanDomain(domain));
            }
        }

        private void ScanDomain(string domain)
        {
            if (!Visit(domain.ToUpperInvariant()))
            {
                return;
            }
            SetScanning(domain);
            Report(SearchTarget.Domain, domain, "", domain, null, domain, "");
            if (Need(SearchTarget.Computer | SearchTarget.Share | SearchTarget.Printer | SearchTarget.Folder | SearchTarget.File))
            {
                foreach (string computer in Network.GetComputers(domain))
                {
                    Add(() => ScanComputer(computer, null));
                }
            }
        }

        /// <summary>
        /// A computer reached by its address shows the address as its description.
        /// </summary>
        private void ScanComputer(string computer, string address)
        {
            // The name as the network spells it.
            computer = Path.GetFileName(Network.LocalPath(@"\\" + computer));
            string fullPath = @"\\" + computer;
            if (computer == null || criteria.SkipsComputer(computer) || !Visit(fullPath))
            {
                return;
            }
            SetScanning(fullPath);
            string domain = Network.GetDomainOf(computer) ?? "";
            Report(SearchTarget.Computer, computer, domain, fullPath, null, domain, address ?? Network.AddressOf(computer) ?? "");
            if (Need(SearchTarget.Share | SearchTarget.Printer | SearchTarget.Folder | SearchTarget.File))
            {
                foreach (string share in Network.GetShares(computer, true))
                {
                    Add(() => ScanShare(fullPath + @"\" + share));
                }
            }
        }

        /// <summary>
        /// A share (\\COMPUTER\share), or a printer share.
        /// </summary>
        private void ScanShare(string sharePath)
        {
            int nSlash = sharePath.LastIndexOf('\\');
            string share = sharePath.Substring(nSlash + 1);
            if (!Visit(sharePath))
            {
                return;
            }
            bool bPrinter = Network.IsPrinterShare(sharePath.Substring(2, nSlash - 2), share);
            Report(bPrinter ? SearchTarget.Printer : SearchTarget.Share, share, sharePath.Substring(0, nSlash), sharePath, null, "", "");
            if (!bPrinter && Need(SearchTarget.Folder | SearchTarget.File))
            {
                ScanFolder(sharePath, Network.LocalPath(sharePath));
            }
        }

        /// <summary>
        /// Reports the folder's files and folders and queues its folders; fullPath is the name it
        /// is reported under (a network path on a share), local where it lies. Links to folders
        /// are not followed.
        /// </summary>
        private void ScanFolder(string fullPath, string local)
        {
            if (local == null || !Visit(local))
            {
                return;
            }
            SetScanning(fullPath);
            string separator = fullPath.StartsWith(@"\\") ? @"\" : Path.DirectorySeparatorChar.ToString();
            foreach (FileSystemInfo info in new DirectoryInfo(local).GetFileSystemInfos())
            {
                if (!Hold())
                {
                    return;
                }
                string child = fullPath.TrimEnd('\\', '/') + separator + info.Name;
                if (info is DirectoryInfo)
                {
                    Report(SearchTarget.Folder, info.Name, fullPath, child, info, "", "");
                    if ((info.Attributes & FileAttributes.ReparsePoint) == 0 && !mountPoints.Contains(info.FullName))
                    {
                        Add(() => ScanFolder(child, info.FullName));
                    }
                }
                else
                {
                    Report(SearchTarget.File, info.Name, fullPath, child, info, "", "");
                }
            }
        }

        /// <summary>
        /// A checked Network view node: Entire Network, a domain, \\COMPUTER, \\COMPUTER\share, or a
        /// folder on a share or on this computer. The folder itself is not reported, only what it holds.
        /// </summary>
        private void ScanSelected(CNodeData node)
        {
            string path = node.fullPath ?? "";
            int nParts = path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).Length;
            if (path == @"\\")
            {
                // Entire Network.
                ScanNetwork();
            }
            else if (node.nTarget == (int)SearchTarget.Domain)
            {
                ScanDomain(path.Trim('\\'));
            }
            else if (path.StartsWith(@"\\") && nParts == 1)
            {
                ScanComputer(path.Trim('\\'), null);
            }
            else if (path.StartsWith(@"\\") && nParts == 2)
            {
                ScanShare(path.TrimEnd('\\'));
            }
            else if (path != "")
            {
                ScanFolder(path, Network.LocalPath(path));
            }
        }

        private void ScanRange(uint first, uint last)
        {
            for (uint address = first; Hold(); address++)
            {
                string ip = string.Format("{0}.{1}.{2}.{3}", address >> 24, (address >> 16) & 255, (address >> 8) & 255, address & 255);
                SetScanning(ip);
                string computer = Network.ComputerAt(ip);
                if (computer != null)
                {
                    Add(() => ScanComputer(computer, ip));
                }
                if (address == last)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Queues the item for the report when it is of a wanted target and passes the filters.
        /// </summary>
        private void Report(SearchTarget nTarget, string name, string path, string fullPath, FileSystemInfo info, string domain, string description)
        {
            if (!Need(nTarget) || !criteria.Matches(name, fullPath, info))
            {
                return;
            }
            SearchResult result = new SearchResult();
            result.nTarget = nTarget;
            result.name = name;
            result.path = path;
            result.fullPath = fullPath;
            result.domain = domain;
            result.description = description;
            if (info != null)
            {
                result.nCreated = Module.DateTimeToUnixTime(info.CreationTime);
                result.nModified = Module.DateTimeToUnixTime(info.LastWriteTime);
                result.nAccessed = Module.DateTimeToUnixTime(info.LastAccessTime);
                if (info is FileInfo)
                {
                    result.nSize = ((FileInfo)info).Length;
                }
            }
            lock (results)
            {
                while (results.Count >= nBatch && !bStopped)
                {
                    Monitor.Wait(results);
                }
                results.Enqueue(result);
            }
            Interlocked.Increment(ref status->nFound);
        }

        /// <summary>
        /// On the UI thread: puts waiting results into the report, a few hundred at a time so that
        /// the window keeps answering, unless the search is paused, and lets the workers go on. Once
        /// the workers have ended and nothing waits, the search is over (status state 0), which
        /// timer1 notices.
        /// </summary>
        private void Deliver()
        {
            List<SearchResult> batch = new List<SearchResult>();
            lock (results)
            {
                while (!bPaused && results.Count > 0 && batch.Count < nBatch)
                {
                    batch.Add(results.Dequeue());
                }
                Monitor.PulseAll(results);
            }
            if (batch.Count > 0)
            {
                sbyte* empty = Text(0, "");
                listView.BeginUpdate();
                foreach (SearchResult result in batch)
                {
                    Module.AddResult(receiver, (int)result.nTarget, Text(1, result.nTarget.ToString()), empty, Text(2, result.domain), Text(3, result.name), Text(4, result.path), Text(5, result.fullPath), result.nSize,
                        Text(6, Time(result.nCreated)), result.nCreated, Text(7, Time(result.nModified)), result.nModified, Text(8, Time(result.nAccessed)), result.nAccessed, Text(9, result.description), empty, empty, empty);
                }
                listView.EndUpdate();
            }
            lock (jobs)
            lock (results)
            {
                if (!bPaused && nWorkers == 0 && results.Count == 0 && IsSearching)
                {
                    IsSearching = false;
                    delivery.Stop();
                    status->nState = 0;
                }
            }
        }

        private static sbyte* Text(int nField, string text)
        {
            return Module.NativeString("SearchResult" + nField, text);
        }

        private static string Time(uint nTime)
        {
            return new string(Module.LSTimeToStr(nTime));
        }
    }
}
