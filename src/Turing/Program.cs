/*
 * Holds a program as a non-empty list of quadruples, either given directly or loaded from a file
 * with one quadruple per line.
 */
using System;
using System.Collections.Generic;

namespace Turing
{
    public class Program
    {
        private List<Czwórka> kod = null;
        public Program(List<Czwórka> kod)
        {
            if (kod == null)
                throw new Exception("Nie można utworzyć programu bez kodu");
            if (kod.Count == 0)
                throw new Exception("Kod musi zawierać linie");
            this.kod = kod;
        }
        public static Program Wczytaj(string ścieżkaPlikuProgramu)
        {
            string[] linie = System.IO.File.ReadAllLines(ścieżkaPlikuProgramu);

            List<Czwórka> czwórki = new List<Czwórka>();
            foreach (var linia in linie)
            {
                // A line that is not a valid four-character quadruple, including a blank one,
                // throws and aborts the whole load.
                czwórki.Add(new Czwórka(linia));
            }

            // An empty file yields an empty list, which the constructor rejects.
            return new Program(czwórki);
        }

        public List<Czwórka> Kod { get { return kod; } }
    }
}
