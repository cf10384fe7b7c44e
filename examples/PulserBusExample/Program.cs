using System;

namespace PulserBusExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.Error.WriteLine("usage: PulserBusExample JOB [VALUES]");
            return 2;
        }
    }
}
