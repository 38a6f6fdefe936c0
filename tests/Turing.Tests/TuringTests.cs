/*
 * Tests that run the MaszynaTuring assembly's entry point and check the Czwórka and Program types
 * directly. Tests that use the disk write a temporary file first and delete it at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Turing.Tests
{
    public class TuringTests
    {
        [Fact]
        public void MaszynaTuringWypisujeCzwórkiIBłąd()
        {
            var wyjście = new StringWriter();
            var błędy = new StringWriter();
            // Redirecting the process-wide streams lets the entry point's writes be read back as
            // text in the asserts.
            Console.SetOut(wyjście);
            Console.SetError(błędy);

            // The target is null because an entry point is static, and an empty array is passed as
            // its arguments.
            Assembly.Load("MaszynaTuring").EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.Equal("Czwórka: aCEb" + Environment.NewLine + "Czwórka: aCEb" + Environment.NewLine, wyjście.ToString());
            Assert.Equal("Błąd: Błędne znaki inicjujące stan czwórki" + Environment.NewLine, błędy.ToString());
        }

        [Fact]
        public void CzwórkaZeZnakówIŁańcuchaWracaWToString()
        {
            Assert.Equal("bXYz", new Czwórka('b', 'X', 'Y', 'z').ToString());
            Assert.Equal("bXYz", new Czwórka("bXYz").ToString());
        }

        [Fact]
        public void CzwórkaOdrzucaZłeZnakiIDługość()
        {
            // Each string flips the letter case of exactly one position of "aCEb", and each must
            // be rejected with the character error.
            foreach (var zła in new[] { "ACEb", "acEb", "aCeb", "aCEB" })
                Assert.Equal("Błędne znaki inicjujące stan czwórki", Assert.Throws<Exception>(() => new Czwórka(zła)).Message);
            // Three or five characters fail the length check instead.
            foreach (var zła in new[] { "aCE", "aCEbc" })
                Assert.Equal("Nieodpowiedni łańcuch inicjujący stan czwórki", Assert.Throws<Exception>(() => new Czwórka(zła)).Message);
        }

        [Fact]
        public void WczytajDajeKodWKolejnościPliku()
        {
            var plik = Path.GetTempFileName();
            File.WriteAllLines(plik, new[] { "aCEb", "bELc", "cARa" });

            var program = Program.Wczytaj(plik);

            Assert.Equal(new[] { "aCEb", "bELc", "cARa" }, program.Kod.Select(c => c.ToString()));
            File.Delete(plik);
        }

        [Fact]
        public void WczytajIProgramOdrzucająZłyKod()
        {
            var plik = Path.GetTempFileName();
            // The empty middle line fails as a quad of wrong length, so Wczytaj reports the
            // Czwórka error rather than one of its own.
            File.WriteAllLines(plik, new[] { "aCEb", "", "cARa" });
            Assert.Equal("Nieodpowiedni łańcuch inicjujący stan czwórki", Assert.Throws<Exception>(() => Program.Wczytaj(plik)).Message);
            // An emptied file reaches the separate no-lines error.
            File.WriteAllText(plik, "");
            Assert.Equal("Kod musi zawierać linie", Assert.Throws<Exception>(() => Program.Wczytaj(plik)).Message);
            File.Delete(plik);

            Assert.Equal("Nie można utworzyć programu bez kodu", Assert.Throws<Exception>(() => new Program(null)).Message);
        }
    }
}
