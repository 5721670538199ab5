// Stand-in for the IT9000InterfaceDll instrument driver. It is not the maker's driver: it
// simulates one programmable DC power supply at each hardware address 0..30 (state created on
// first use); any other address answers 0 to every call. Every member returns 1 on success and
// 0 on failure. Replies are ASCII with '.' as the decimal point, written from the start of the
// buffer with the rest of the buffer zeroed.
//   Ranges: HIGH 60 V / 3 A, LOW 30 V / 5 A (minimums 0). Start: HIGH, 1 V / 1 A, output off,
//   remote off. A range change clamps the setpoints to the new limits.
//   Load: fixed 10 ohm resistor. Output on: CV while Vset/R <= Iset (V = Vset, I = Vset/R),
//   else CC (I = Iset, V = Iset*R). Output off: 0 V, 0 A.
//   Protection: over-voltage when the output is on and Vset > IT6800A_OVP (volts); over-temperature
//   when measured V*I > IT6800A_OTP (watts). Both environment variables are read once per supply
//   when it is created; default 1e9 (never trips). A trip turns the output off and sets its
//   questionable bit until "PROT:CLE"; turning the output on again trips at once if the cause remains.
//   Operation register: CV = 1, CC = 2 (only while the output is on), LIST_IDLE = 4 (set while no
//   list runs, clear while one runs). Questionable register: OV = 1, OT = 2.
//   List memory: 1..150 steps (numbered from 1), step values within the present range's limits,
//   repeat 1..65535, save slots 0..9. A triggered list runs on a background thread of this
//   stand-in and ends by itself.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;

namespace IT9000InterfaceDll
{
    public static class IteVirtualLayerClass
    {
        const double HighMaxVolt = 60, HighMaxCurr = 3, LowMaxVolt = 30, LowMaxCurr = 5;
        const double LoadOhms = 10, NoTripLevel = 1e9;
        const int OperCV = 1, OperCC = 2, OperListIdle = 4, QuesOV = 1, QuesOT = 2;
        const int AddressCount = 31, MaxSteps = 150, SlotCount = 10, MaxRepeat = 65535;
        const string Identity = "SIMULATED,DC POWER SUPPLY STAND-IN,0,1.0";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly object Sync = new object();
        static readonly Supply[] Supplies = new Supply[AddressCount];

        class ListData
        {
            public int Repeat = 1, Count = 1;
            public double[] Volt = new double[MaxSteps], Curr = new double[MaxSteps], Delay = new double[MaxSteps];

            public ListData Copy()
            {
                var c = (ListData)MemberwiseClone();
                c.Volt = (double[])Volt.Clone();
                c.Curr = (double[])Curr.Clone();
                c.Delay = (double[])Delay.Clone();
                return c;
            }
        }

        class Supply
        {
            public bool Remote, Output, High = true, Ov, Ot, ListMode, Running;
            public double VSet = 1, ISet = 1;
            public readonly double OvpLevel = EnvLevel("IT6800A_OVP"), OtpLevel = EnvLevel("IT6800A_OTP");
            public string TrigSource = "IMM";
            public ListData Working = new ListData(), Loaded;
            public readonly ListData[] Saved = new ListData[SlotCount];
            public int RunId;

            public double MaxV { get { return High ? HighMaxVolt : LowMaxVolt; } }
            public double MaxI { get { return High ? HighMaxCurr : LowMaxCurr; } }
            public bool IsCV { get { return VSet / LoadOhms <= ISet; } }
            public double MeasV { get { return !Output ? 0 : IsCV ? VSet : ISet * LoadOhms; } }
            public double MeasI { get { return !Output ? 0 : IsCV ? VSet / LoadOhms : ISet; } }
        }

        static double EnvLevel(string name)
        {
            double v;
            return TryNum(Environment.GetEnvironmentVariable(name), out v) ? v : NoTripLevel;
        }

        static bool TryNum(string s, out double v)
        {
            return double.TryParse((s ?? "").Trim(), NumberStyles.Float, Inv, out v) && !double.IsNaN(v) && !double.IsInfinity(v);
        }

        static bool TryInt(string s, int min, int max, out int v)
        {
            return int.TryParse((s ?? "").Trim(), NumberStyles.Integer, Inv, out v) && v >= min && v <= max;
        }

        static string Num(double v) { return v.ToString("0.#####", Inv); }

        // Runs op on the supply at addr under the lock; 0 for an address without a supply.
        static int With(int addr, Func<Supply, bool> op)
        {
            if (addr < 0 || addr >= AddressCount) return 0;
            lock (Sync)
            {
                var s = Supplies[addr] ?? (Supplies[addr] = new Supply());
                return op(s) ? 1 : 0;
            }
        }

        static bool Reply(byte[] buffer, string text)
        {
            if (text == null || buffer == null || text.Length > buffer.Length) return false;
            int n = Encoding.ASCII.GetBytes(text, 0, text.Length, buffer, 0);
            Array.Clear(buffer, n, buffer.Length - n);
            return true;
        }

        static void CheckProtection(Supply s)
        {
            if (s.Output && s.VSet > s.OvpLevel) { s.Ov = true; s.Output = false; }
            if (s.Output && s.MeasV * s.MeasI > s.OtpLevel) { s.Ot = true; s.Output = false; }
        }

        static void StopList(Supply s)
        {
            s.RunId++;
            s.Running = false;
            Monitor.PulseAll(Sync);
        }

        // Executes one command. Returns the reply of a query, "" for an accepted setting, null on failure.
        static string Execute(Supply s, string cmd)
        {
            string c = (cmd ?? "").Trim().ToUpperInvariant(), arg = "";
            int sp = c.IndexOf(' ');
            if (sp >= 0) { arg = c.Substring(sp + 1).Trim(); c = c.Substring(0, sp); }
            double v;
            int n;
            switch (c)
            {
                case "*IDN?": return arg == "" ? Identity : null;
                case "OUTP?": return arg == "" ? (s.Output ? "1" : "0") : null;
                case "VOLT?": return arg == "" ? Num(s.VSet) : arg == "MAX" ? Num(s.MaxV) : arg == "MIN" ? "0" : null;
                case "CURR?": return arg == "" ? Num(s.ISet) : arg == "MAX" ? Num(s.MaxI) : arg == "MIN" ? "0" : null;
                case "VOLT:RANGE?": return arg == "" ? (s.High ? "HIGH" : "LOW") : null;
                case "MEAS:VOLT?": return arg == "" ? Num(s.MeasV) : null;
                case "MEAS:CURR?": return arg == "" ? Num(s.MeasI) : null;
                case "VOLT":
                    if (!TryNum(arg, out v) || v < 0 || v > s.MaxV) return null;
                    s.VSet = v;
                    break;
                case "CURR":
                    if (!TryNum(arg, out v) || v < 0 || v > s.MaxI) return null;
                    s.ISet = v;
                    break;
                case "VOLT:RANGE":
                    if (arg != "HIGH" && arg != "LOW") return null;
                    s.High = arg == "HIGH";
                    s.VSet = Math.Min(s.VSet, s.MaxV);
                    s.ISet = Math.Min(s.ISet, s.MaxI);
                    break;
                case "PROT:CLE":
                    if (arg != "") return null;
                    s.Ov = s.Ot = false;
                    return "";
                case "LIST:FUNC":
                    if (arg != "1" && arg != "0") return null;
                    s.ListMode = arg == "1";
                    if (!s.ListMode && s.Running) StopList(s);
                    return "";
                case "LIST:LOAD":
                    if (!TryInt(arg, 0, SlotCount - 1, out n) || s.Saved[n] == null) return null;
                    s.Loaded = s.Saved[n].Copy();
                    return "";
                default: return null;
            }
            CheckProtection(s);
            return "";
        }

        // The background list runner: each step sets the setpoints and holds them for its delay.
        static void RunList(Supply s, ListData list, int id)
        {
            for (int r = 0; r < list.Repeat; r++)
                for (int i = 0; i < list.Count; i++)
                    lock (Sync)
                    {
                        if (s.RunId != id) return;
                        s.VSet = Math.Min(list.Volt[i], s.MaxV);
                        s.ISet = Math.Min(list.Curr[i], s.MaxI);
                        CheckProtection(s);
                        var sw = Stopwatch.StartNew();
                        double left;
                        while (s.RunId == id && (left = list.Delay[i] - sw.Elapsed.TotalSeconds) > 0)
                            Monitor.Wait(Sync, TimeSpan.FromSeconds(Math.Min(left, 3600)));
                    }
            lock (Sync) if (s.RunId == id) s.Running = false;
        }

        static bool SetStepValue(int addr, string step, string value, Func<Supply, double> max, Func<ListData, double[]> column)
        {
            return With(addr, s =>
            {
                int i;
                double v;
                if (!TryInt(step, 1, s.Working.Count, out i) || !TryNum(value, out v) || v < 0 || v > max(s)) return false;
                column(s.Working)[i - 1] = v;
                return true;
            }) == 1;
        }

        public static int ItePow_RemoteMode(int addr) { return With(addr, s => { s.Remote = true; return true; }); }

        public static int ItePow_LocalMode(int addr) { return With(addr, s => { s.Remote = false; return true; }); }

        public static int IteDC_WriteCmd(int addr, string cmd) { return With(addr, s => Execute(s, cmd) == ""); }

        public static int IteDC_ReadCmd(int addr, string cmd, byte[] buffer)
        {
            return With(addr, s =>
            {
                string r = Execute(s, cmd);
                return !string.IsNullOrEmpty(r) && Reply(buffer, r);
            });
        }

        public static int ItePow_SetOutputState(int addr, string state)
        {
            return With(addr, s =>
            {
                string st = (state ?? "").Trim();
                if (st != "1" && st != "0") return false;
                s.Output = st == "1";
                CheckProtection(s);
                return true;
            });
        }

        public static int ItePow_GetStatOperCond(int addr, byte[] buffer)
        {
            return With(addr, s => Reply(buffer, ((s.Output ? (s.IsCV ? OperCV : OperCC) : 0) | (s.Running ? 0 : OperListIdle)).ToString(Inv)));
        }

        public static int ItePow_GetStatQuesCond(int addr, byte[] buffer)
        {
            return With(addr, s => Reply(buffer, ((s.Ov ? QuesOV : 0) | (s.Ot ? QuesOT : 0)).ToString(Inv)));
        }

        public static int ItePow_SetListRepeat(int addr, string count)
        {
            return With(addr, s =>
            {
                int n;
                if (!TryInt(count, 1, MaxRepeat, out n)) return false;
                s.Working.Repeat = n;
                return true;
            });
        }

        public static int ItePow_SetListStep(int addr, string count)
        {
            return With(addr, s =>
            {
                int n;
                if (!TryInt(count, 1, MaxSteps, out n)) return false;
                s.Working.Count = n;
                return true;
            });
        }

        public static int ItePow_SetListVolt(int addr, string step, string value)
        {
            return SetStepValue(addr, step, value, s => s.MaxV, l => l.Volt) ? 1 : 0;
        }

        public static int ItePow_SetListCurr(int addr, string step, string value)
        {
            return SetStepValue(addr, step, value, s => s.MaxI, l => l.Curr) ? 1 : 0;
        }

        public static int ItePow_SetListDelay(int addr, string step, string value)
        {
            return SetStepValue(addr, step, value, s => double.MaxValue, l => l.Delay) ? 1 : 0;
        }

        public static int ItePow_SetListSave(int addr, string slot)
        {
            return With(addr, s =>
            {
                int n;
                if (!TryInt(slot, 0, SlotCount - 1, out n)) return false;
                s.Saved[n] = s.Working.Copy();
                return true;
            });
        }

        public static int ItePow_SetTrigSource(int addr, string source)
        {
            return With(addr, s =>
            {
                string src = (source ?? "").Trim().ToUpperInvariant();
                if (src == "IMMEDIATE") src = "IMM";
                if (src != "BUS" && src != "IMM") return false;
                s.TrigSource = src;
                return true;
            });
        }

        // Starts the loaded list while in list mode and idle; stops a running list.
        public static int ItePow_SetTrigger(int addr)
        {
            return With(addr, s =>
            {
                if (s.Running) { StopList(s); return true; }
                if (!s.ListMode || s.Loaded == null) return false;
                s.Running = true;
                int id = ++s.RunId;
                ListData list = s.Loaded.Copy();
                new Thread(() => RunList(s, list, id)) { IsBackground = true, Name = "Simulated list run" }.Start();
                return true;
            });
        }
    }
}
