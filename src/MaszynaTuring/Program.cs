/*
 * Builds quadruples from separate characters and from a four-character string and prints them; any
 * construction error is written to standard error with its message.
 */
using System;
using Turing;

namespace MaszynaTuring
{
    internal class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Turing.Czwórka czwórka = new Turing.Czwórka('a','C', 'E', 'b');
                Console.WriteLine($"Czwórka: {czwórka}");

                Turing.Czwórka czwórka2 = new Turing.Czwórka("aCEb");

                Console.WriteLine($"Czwórka: {czwórka2}");

                // The uppercase first letter fails validation, so this throws into the catch
                // below.
                Turing.Czwórka czwórka3 = new Turing.Czwórka("ACEb");
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Błąd: " + ex.Message);
            }

        }
    }
}
