using System;

namespace RenreTixExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.Error.WriteLine("usage: RenreTixExample JOB [VALUES]");
            return 2;
        }
    }
}
