// Stand-in for System.Management (WMI), which throws under Mono: compiled into TELRANIA.exe in the
// same namespace (System.Management.dll is not referenced). Only what Login.cs:179-184 calls:
// ManagementClass("Win32_Processor").GetInstances() and each instance's ["ProcessorId"], which
// Windows builds from the CPUID feature flags (EDX) and signature (EAX). Here both are rebuilt
// from /proc/cpuinfo: the flag names of CPUID leaf 1 EDX, and family/model/stepping.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            // The path is checked here and not in the constructor, so a ManagementClass can be
            // built with any path; only GetInstances throws NotSupportedException for a path other
            // than Win32_Processor.
            if (path != "Win32_Processor")
                throw new NotSupportedException(path);
            List<ManagementObject> list = new List<ManagementObject>();
            // Without /proc/cpuinfo the returned collection is empty, so a caller's foreach over
            // the instances runs zero times and never reads ProcessorId.
            if (File.Exists("/proc/cpuinfo"))
            {
                // The first processor block is enough: every core of a package gives the same id.
                Dictionary<string, string> cpu = new Dictionary<string, string>();
                foreach (string line in File.ReadLines("/proc/cpuinfo"))
                {
                    // A blank line ends the block only once at least one key has been read, so
                    // blank lines before the first block are skipped. A key repeated inside the
                    // block keeps its last value.
                    if (line.Trim() == "" && cpu.Count > 0)
                        break;
                    int i = line.IndexOf(':');
                    // Lines with no colon, or with the colon first, are skipped. Only the first
                    // colon splits the line, so a value that contains colons is kept whole.
                    if (i > 0)
                        cpu[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
                ManagementObject o = new ManagementObject();
                o.Properties.Add("ProcessorId", ProcessorId(cpu));
                list.Add(o);
            }
            return new ManagementObjectCollection(list);
        }

        /// <summary>
        /// An entry's index is the EDX bit it sets: "fpu" is bit 0 and "pbe" is bit 31. Entries
        /// that are empty strings never set their bit.
        /// </summary>
        private static readonly string[] EdxFlags = {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };

        private static string ProcessorId(Dictionary<string, string> cpu)
        {
            string v;
            // A missing "flags" line gives no bits. Splitting on single spaces can yield empty
            // names, but the loop below skips empty table entries, so those names never match.
            HashSet<string> flags = new HashSet<string>((cpu.TryGetValue("flags", out v) ? v : "").Split(' '));
            uint edx = 0;
            for (int b = 0; b < 32; b++)
                if (EdxFlags[b] != "" && flags.Contains(EdxFlags[b]))
                    edx |= 1u << b;
            // A missing key counts as 0. A value that is not a plain decimal number makes
            // uint.Parse throw, and the exception leaves GetInstances.
            uint family = cpu.TryGetValue("cpu family", out v) ? uint.Parse(v) : 0;
            uint model = cpu.TryGetValue("model", out v) ? uint.Parse(v) : 0;
            uint stepping = cpu.TryGetValue("stepping", out v) ? uint.Parse(v) : 0;
            // Shifts bind tighter than |. For example, stepping 10 and model 158 (0x9E) give 0xA |
            // 0xE0 | 0x90000 = 0x900EA.
            uint eax = stepping | (model & 0xF) << 4 | (model >> 4) << 16;
            // Below 15 the family goes whole into bits 8–11. From 15 up, those bits hold 15 and
            // the excess goes into bits 20–27. Family 6 adds 0x600, giving 0x906EA; family 23 adds
            // 0xF00 | 0x800000.
            eax |= family < 15 ? family << 8 : 15u << 8 | (family - 15) << 20;
            // The result is 16 upper-case hex digits, EDX first and then EAX, each zero-padded to
            // eight digits.
            return edx.ToString("X8") + eax.ToString("X8");
        }
    }

    /// <summary>
    /// Enumeration is non-generic only, so each item reaches the caller as object and has to be
    /// cast to ManagementObject.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> items = new Dictionary<string, PropertyData>();

        /// <summary>
        /// A second Add with the same name replaces the earlier value instead of throwing.
        /// </summary>
        internal void Add(string name, object value)
        {
            items[name] = new PropertyData(value);
        }

        public PropertyData this[string name]
        {
            // An unknown name throws KeyNotFoundException; the indexer never returns null.
            get { return items[name]; }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
