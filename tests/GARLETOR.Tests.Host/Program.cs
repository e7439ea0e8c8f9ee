using System;

namespace GARLETOR.Tests.Host
{
    /// <summary>Usage: GARLETOR.Tests.Host.exe "Type, Assembly" Method. Writes the method's string result.</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // A second domain has no entry assembly, so Application.Restart there throws
            // NotSupportedException instead of starting this process again.
            AppDomain domain = AppDomain.CreateDomain("forms", null, AppDomain.CurrentDomain.SetupInformation);
            var runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
            Console.Write(runner.Run(args[0], args[1]));
            return 0;
        }
    }

    public class Runner : MarshalByRefObject
    {
        public string Run(string type, string method)
        {
            return (string)Type.GetType(type, true).GetMethod(method).Invoke(null, null);
        }
    }
}
