/*
 * Counts lines in every file under the relative folders "include" and "src", recursing into
 * subfolders, prints each folder's count and the sum, then waits for Enter.
 */
using System;
using System.IO;

namespace code_metrices
{
    class Program
    {
        /// <summary>
        /// Accumulator shared by ReadDir's recursive calls; Main resets it for each top-level
        /// folder.
        /// </summary>
        static int LineCount;
        static void ReadDir(string path)
        {
            foreach(var file in Directory.EnumerateFiles(path))
            {
                LineCount += File.ReadAllLines(file).Length;
            }
            foreach(var dir in Directory.EnumerateDirectories(path))
            {
                ReadDir(dir);
            }
        }
        static void Main(string[] args)
        {
            int total = 0;//total files line
            var work_path = new string[] { "include", "src" };
            foreach (var path in work_path)
            {
                // Without this reset, the "src" figure would also include the "include" lines.
                LineCount = 0;
                ReadDir(path);
                Console.WriteLine("Total lines in {0} directory is {1}", path, LineCount);
                total += LineCount;
            }
            Console.WriteLine("Total lines is: {0} lines.", total);
            Console.ReadLine();
        }
    }
}
