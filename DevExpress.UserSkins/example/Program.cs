/*
 * Prints a new AltaLio's SkinInfo1 values on one line, separated by spaces.
 */
using System;

namespace DevExpress.UserSkins
{
    class Program
    {
        static void Main()
        {
            Console.WriteLine(string.Join(" ", new AltaLio().SkinInfo1));
        }
    }
}
