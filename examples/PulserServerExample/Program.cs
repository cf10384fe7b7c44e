using System;

namespace PulserServerExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.Error.WriteLine("usage: PulserServerExample JOB [VALUES]");
            return 2;
        }
    }
}
