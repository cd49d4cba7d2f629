using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SearchLAN
{
    /// <summary>
    /// The nTarget codes: what a resource is. The results receivers and CNodeData carry the value,
    /// the report's Type column shows the name ("File", "Folder", ...). As flags they also say what
    /// "Search for" asks for.
    /// </summary>
    [Flags]
    public enum SearchTarget
    {
        File = 1,
        Folder = 2,
        Share = 4,
        Computer = 8,
        Domain = 16,
        Printer = 32
    }

    /// <summary>
    /// What the Search parameters tab asks for: the targets and the mask, the filters that are
    /// applied (a null mask is a filter that is off) and the resources to look through.
    /// </summary>
    internal class SearchCriteria
    {
        /// <summary>
        /// The targets of the "Search for" entries, in their order: files, files and folders,
        /// folders, shares, computers, domains, printers, everything.
        /// </summary>
        private static readonly SearchTarget[] searchFor =
        {
            SearchTarget.File, SearchTarget.File | SearchTarget.Folder, SearchTarget.Folder, SearchTarget.Share,
            SearchTarget.Computer, SearchTarget.Domain, SearchTarget.Printer,
            SearchTarget.File | SearchTarget.Folder | SearchTarget.Share | SearchTarget.Computer | SearchTarget.Domain | SearchTarget.Printer
        };

        public SearchTarget nTargets;
        public Regex name;
        public Regex content;
        public bool bSkipContent;
        public bool bIgnoreBinary;
        public Regex skipName;
        public Regex skipPath;
        public bool bSkipPathNotMatching;
        public Regex skipComputers;
        public bool bSkipThisComputer;
        public long nMinSize;
        public long nMaxSize = long.MaxValue;

        /// <summary>
        /// The time the Time filter looks at (0 created, 1 modified, 2 accessed), or -1 when off.
        /// </summary>
        public int nTime = -1;
        public DateTime after;
        public DateTime before;
        public int nThreads = 1;

        public bool bNetwork;
        public bool bMyComputer;

        /// <summary>
        /// The checked Network view nodes: their network or local path, and their nTarget when the
        /// node says it (0 when the path has to tell).
        /// </summary>
        public List<CNodeData> selected = new List<CNodeData>();

        /// <summary>
        /// The IP settings: address ranges (first and last address as numbers) and computer names.
        /// </summary>
        public List<uint[]> ranges = new List<uint[]>();
        public List<string> computers = new List<string>();

        public static SearchTarget TargetsFor(int nSearchFor)
        {
            return nSearchFor >= 0 && nSearchFor < searchFor.Length ? searchFor[nSearchFor] : 0;
        }

        /// <summary>
        /// A mask as the panes take it: wildcards (* and ?) with ";" between alternatives, matched
        /// against the whole text and ignoring case; a leading "/" makes the rest a regular
        /// expression that may match anywhere. An empty mask matches nothing.
        /// </summary>
        public static Regex Mask(string text)
        {
            text = text.Trim();
            if (text.StartsWith("/"))
            {
                try
                {
                    return new Regex(text.Substring(1), RegexOptions.IgnoreCase);
                }
                catch (ArgumentException ex)
                {
                    throw new ArgumentException(string.Format("\"{0}\" is not a valid regular expression: {1}", text, ex.Message));
                }
            }
            List<string> masks = new List<string>();
            foreach (string mask in text.Split(';'))
            {
                if (mask.Trim() != "")
                {
                    masks.Add(Regex.Escape(mask.Trim()).Replace(@"\*", ".*").Replace(@"\?", "."));
                }
            }
            return new Regex(masks.Count == 0 ? "(?!)" : "^(?:" + string.Join("|", masks) + ")$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>
        /// A size in the Size filter's unit (0 B, 1 KB, 2 MB, 3 GB). An empty field, or "any", is
        /// no bound; anything else that is not a number is refused.
        /// </summary>
        public static long ParseSize(string text, int nUnit, long nNone)
        {
            double value;
            text = text.Trim();
            if (text == "" || string.Equals(text, "any", StringComparison.OrdinalIgnoreCase))
            {
                return nNone;
            }
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) || value < 0)
            {
                throw new ArgumentException(string.Format("Size filter: \"{0}\" is not a size.", text));
            }
            return (long)(value * (1L << (10 * nUnit)));
        }

        /// <summary>
        /// Reads the IP settings: "a.b.c.d - a.b.c.e; a.b.c.d; name" (semicolons or lines between
        /// entries). An entry of digits, dots and dashes must be an address or a range.
        /// </summary>
        public void ParseAddresses(string text)
        {
            foreach (string item in text.Split(new[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string entry = item.Trim();
                string[] ends = entry.Split('-');
                uint first, last;
                if (ends.Length == 2 && ParseAddress(ends[0], out first) && ParseAddress(ends[1], out last))
                {
                    ranges.Add(new[] { Math.Min(first, last), Math.Max(first, last) });
                }
                else if (ParseAddress(entry, out first))
                {
                    ranges.Add(new[] { first, first });
                }
                else if (Regex.IsMatch(entry, @"^[\d.\s-]+$"))
                {
                    throw new ArgumentException(string.Format("IP settings: \"{0}\" is not an IP address or range.", entry));
                }
                else if (entry != "")
                {
                    computers.Add(entry);
                }
            }
        }

        private static bool ParseAddress(string text, out uint address)
        {
            address = 0;
            Match match = Regex.Match(text, @"^\s*(\d{1,3})\.(\d{1,3})\.(\d{1,3})\.(\d{1,3})\s*$");
            for (int i = 1; match.Success && i <= 4; i++)
            {
                uint part = uint.Parse(match.Groups[i].Value);
                if (part > 255)
                {
                    return false;
                }
                address = address << 8 | part;
            }
            return match.Success;
        }

        /// <summary>
        /// Whether the Skip filter keeps the search off this computer.
        /// </summary>
        public bool SkipsComputer(string computer)
        {
            return (skipComputers != null && skipComputers.IsMatch(computer)) || (bSkipThisComputer && string.Equals(computer, Environment.MachineName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Whether an item of a wanted target goes into the report: its name matches the mask and
        /// the filters let it through. Size and content filters look at files only, the Time filter
        /// at files and folders (info is null for the other targets). Skipped items are left out of
        /// the report; the folders among them are still looked through.
        /// </summary>
        public bool Matches(string itemName, string fullPath, FileSystemInfo info)
        {
            if (!name.IsMatch(itemName) || (skipName != null && skipName.IsMatch(itemName)))
            {
                return false;
            }
            if (skipPath != null && skipPath.IsMatch(fullPath) != bSkipPathNotMatching)
            {
                return false;
            }
            FileInfo file = info as FileInfo;
            if (file != null && (file.Length < nMinSize || file.Length > nMaxSize))
            {
                return false;
            }
            if (info != null && nTime >= 0)
            {
                DateTime time = nTime == 0 ? info.CreationTime : nTime == 1 ? info.LastWriteTime : info.LastAccessTime;
                if (time <= after || time >= before)
                {
                    return false;
                }
            }
            return file == null || content == null || ContentMatches(file) != bSkipContent;
        }

        /// <summary>
        /// A file that can't be read, or a binary one (it holds a zero byte) while "Ignore binary
        /// files" is on, does not match.
        /// </summary>
        private bool ContentMatches(FileInfo file)
        {
            byte[] bytes;
            try
            {
                bytes = File.ReadAllBytes(file.FullName);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            if (bIgnoreBinary && Array.IndexOf(bytes, (byte)0) >= 0)
            {
                return false;
            }
            return content.IsMatch(Encoding.Default.GetString(bytes));
        }
    }
}
