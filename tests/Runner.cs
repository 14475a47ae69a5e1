// Test runner: runs every public static method of Tests and prints "N passed, N failed".
using System;
using System.Reflection;

static class Runner
{
    [STAThread]
    static int Main()
    {
        int passed = 0, failed = 0;
        foreach (MethodInfo m in typeof(Tests).GetMethods(BindingFlags.Public | BindingFlags.Static))
        {
            try { m.Invoke(null, null); passed++; Console.WriteLine("PASS " + m.Name); }
            catch (Exception e) { failed++; Console.WriteLine("FAIL " + m.Name + ": " + (e.InnerException ?? e).Message); }
        }
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed == 0 ? 0 : 1;
    }

    public static void Check(bool condition, string what)
    {
        if (!condition) throw new Exception(what);
    }
}
