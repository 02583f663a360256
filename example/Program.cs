/*
 * Prints two default BrandElement instances and whether they are equal. It then throws an
 * ExtractCommandExecutionExeption that wraps an IOException and catches it through its
 * ApplicationException base. The output shows the error's type name, its message and its cause.
 */
using System;
using System.IO;
using Telrevex.XmlPackageProcessor;
using Tvsu.GenericPackageInstaller;

namespace Example
{
    public class Program
    {
        public static void Main()
        {
            BrandElement first = new BrandElement();
            BrandElement second = new BrandElement();

            // Concatenation calls ToString, which the tests expect to give
            // "<Brand><Type>All</Type></Brand>".
            Console.WriteLine("first:  " + first);
            Console.WriteLine("second: " + second);
            Console.WriteLine("equal:  " + first.Equals(second));

            try
            {
                throw new ExtractCommandExecutionExeption("extract command failed", new IOException("package file is missing"));
            }
            catch (ApplicationException e)
            {
                Console.WriteLine("caught: " + e.GetType().Name + ": " + e.Message);
                // InnerException is non-null here because the constructor was given a cause.
                Console.WriteLine("cause:  " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
    }
}
