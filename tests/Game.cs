using System;
using System.IO;
using System.Runtime.InteropServices;
using Game_Platform;
using Xunit;

// Every test starts its channel through the one PlatformMgr.instance, as the game does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game_Platform.Tests
{
    /// <summary>Starts a channel as Unity does, and reads what its SDK stand-in was handed.</summary>
    static class Game
    {
        public static PlatformBase Start(string channel)
        {
            // Awake overwrites the static PlatformMgr.instance, which native loading reads, so
            // tests must not run in parallel.
            PlatformMgr platformMgr = new PlatformMgr { channel = channel };
            platformMgr.Awake();
            return platformMgr.platform;
        }

        /// <summary>What the job printed to the console.</summary>
        public static string Printed(Action job)
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            // The console is restored even if the job throws, so later tests still print normally.
            try { job(); }
            finally { Console.SetOut(console); }
            return printed.ToString();
        }

        delegate IntPtr CallsFunction();

        static string Calls(string library)
        {
            IntPtr handle = NativeLibrary.Load(library, typeof(Game).Assembly, null);
            CallsFunction calls = Marshal.GetDelegateForFunctionPointer<CallsFunction>(NativeLibrary.GetExport(handle, "Calls"));
            return Marshal.PtrToStringUTF8(calls());
        }

        /// <summary>The calls, one a line, that the job made on the native SDK stand-in library.</summary>
        public static string NativeCalls(string library, Action job)
        {
            // The library's call log only grows, so only the part added by the job is returned.
            // For example, 12 characters before and 24 after returns the last 12.
            int before = Calls(library).Length;
            job();
            return Calls(library).Substring(before);
        }

        /// <summary>Pay's 14 fields: [1] price, [2] content, [3] product id, [6] [7] [8], [9] order id.</summary>
        public static object[] PayFields(string productId) =>
            new object[] { "", 30, "超值月卡", productId, "", "", "item", "desc", "extra", "order-1", "", "", "", "" };

        /// <summary>SubmitUserConfig's 11 fields.</summary>
        public static object[] RoleFields(string partyName) =>
            new object[] { "role-1", "赵云", "12", 3, "三区", 1000, 2000, "enterServer", 50, 2, partyName };
    }
}
