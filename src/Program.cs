/*
 * Checks whether two strings are built from the same set of distinct characters, ignoring order
 * and repeats. Main passes two sample words to Compare. Compare copies each string's character
 * codes into an int array, sorts it, prints the codes, keeps one character per run of equal codes,
 * then prints whether the two results match.
 */
using System;

namespace Chapter07_01
{
    class Program
    {
        static void Main(string[] args)
        {
            // These reduce to "ehlos" and "ehlo", so False is printed.
            CharSetComparer.Compare("hellos", "hello");
            Console.ReadLine();
           
        }
    }

    class CharSetComparer
    {
        public static void Compare(string pr1, string pr2)
        {
            int[] arrayOne = new int[pr1.Length];
            int[] arrayTwo = new int[pr2.Length];

            for (int i = 0; i < arrayOne.Length; i++)
            {
                arrayOne[i] = pr1[i];
            }

            for (int i = 0; i < arrayTwo.Length; i++)
            {
                arrayTwo[i] = pr2[i];
            }

            // Sorting puts equal codes next to each other, so the loops below only compare
            // neighbours.
            Array.Sort(arrayOne);
            Array.Sort(arrayTwo);

            for (int i = 0; i < arrayOne.Length; i++)
            {
                Console.Write(arrayOne[i]+ " ");
            }
            Console.WriteLine();
            for (int i = 0; i < arrayTwo.Length; i++)
            {
                Console.Write(arrayTwo[i] + " ");
            }
            int counter = 0;
            string firstWord = "";


            while (counter < arrayOne.Length)
            {
                // Moves to the last code of a run, so that code is appended once.
                while (counter + 1 < arrayOne.Length && arrayOne[counter] == arrayOne[counter + 1]) 
                {
                    counter++;
                }

                firstWord += ((char)arrayOne[counter++]).ToString();  
            }
            // Reset because the same counter walks the second array.
            counter = 0;

            string secondWord = "";


            while (counter < arrayTwo.Length)
            {
                while (counter + 1 < arrayTwo.Length && arrayTwo[counter] == arrayTwo[counter + 1])
                {
                    counter++;
                }

                secondWord += ((char)arrayTwo[counter++]).ToString();
            }

            Console.WriteLine();
            Console.WriteLine(String.Equals(firstWord, secondWord));
        }
    }
}
