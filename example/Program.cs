/*
 * Reads arguments as name/value pairs into a parameter collection, then prints each stored name
 * with its text and boolean readings, and finally the count.
 */
using System;
namespace Mellaria.SAF.SAFParamsTypeLib
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            ISAFParams parameters = new SAFParams();
            // An unpaired last argument is ignored.
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                parameters[args[i]] = args[i + 1];
            }
            foreach (string name in parameters)
            {
                Console.WriteLine($"{name} = {parameters.ToString(name)} ({parameters.ToBoolean(name)})");
            }
            Console.WriteLine($"{parameters.Count()} parameters");
        }
    }
}
