/*
 * Holds one Turing machine rule as four characters: lowercase head state, uppercase tape symbol,
 * uppercase tape symbol or command, lowercase next head state. Both constructors throw on any
 * other shape. ToString returns the four-character form, e.g. "aBCd".
 */
using System;

namespace MaszynaTuring
{
    class Czwórka
    {
        public char PoczątkowyStanGłowicy;
        public char PoczątkowyStanTaśmy;
        public char KońcowyStanTaśmyLubKomenda;
        public char KońcowyStanGłowicy;
        public Czwórka(char początkowyStanGłowicy, char początkowyStanTaśmy, char końcowyStanTaśmyLubKomenda, char końcowyStanGłowicy)
        {
            PoczątkowyStanGłowicy = początkowyStanGłowicy;
            PoczątkowyStanTaśmy = początkowyStanTaśmy;
            KońcowyStanTaśmyLubKomenda = końcowyStanTaśmyLubKomenda;
            KońcowyStanGłowicy = końcowyStanGłowicy;
            if (!Sprawdź(this)) throw new Exception("Błędne znaki inicjujące stan czwórki");
        }
        /// <summary>
        /// SprawdzonyŁańcuch wraps the first argument because C# evaluates arguments left to right,
        /// so null or wrong-length input throws before czwórka[1] to czwórka[3] are indexed.
        /// </summary>
        public Czwórka(string czwórka) : this(SprawdzonyŁańcuch(czwórka)[0], czwórka[1], czwórka[2], czwórka[3])
        {
        }
        private static string SprawdzonyŁańcuch(string czwórka)
        {
            if (czwórka == null || czwórka.Length != 4) throw new Exception("Nieodpowiedni łańcuch inicjujący stan czwórki");
            return czwórka;
        }
        /// <summary>
        /// The Char letter and case tests also accept non-ASCII letters such as 'ą'. Digits and
        /// punctuation fail.
        /// </summary>
        public static bool Sprawdź(Czwórka czwórka)
        {
            return
                Char.IsLetter(czwórka.PoczątkowyStanGłowicy) && Char.IsLower(czwórka.PoczątkowyStanGłowicy) &&
                Char.IsLetter(czwórka.PoczątkowyStanTaśmy) && Char.IsUpper(czwórka.PoczątkowyStanTaśmy) &&
                Char.IsLetter(czwórka.KońcowyStanTaśmyLubKomenda) && Char.IsUpper(czwórka.KońcowyStanTaśmyLubKomenda) &&
                Char.IsLetter(czwórka.KońcowyStanGłowicy) && Char.IsLower(czwórka.KońcowyStanGłowicy);
        }
        public override string ToString()
        {
            return $"{PoczątkowyStanGłowicy}{PoczątkowyStanTaśmy}{KońcowyStanTaśmyLubKomenda}{KońcowyStanGłowicy}";
        }
    }
}
