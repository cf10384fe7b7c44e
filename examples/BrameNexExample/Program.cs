using System;

namespace BrameNexExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.Error.WriteLine("usage: BrameNexExample JOB [VALUES]");
            return 2;
        }
    }
}
