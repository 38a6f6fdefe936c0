/*
 * Represents one four-character rule: two head states, which must be lowercase letters, around two
 * tape symbols or commands, which must be uppercase letters. Both constructors end in the
 * character constructor, which stores the fields and then validates them, so a constructor never
 * returns an invalid quadruple.
 */
using System;

namespace Turing
{
    public class Czwórka
    {
        public char PoczątkowyStanGłowicy;
        public char PoczątkowyStanTaśmy;
        public char KońcowyStanTaśmyLubKomenda;
        public char KońcowyStanGłowicy;
        public Czwórka(char początkowyStanGłowicy, char początkowyStanTaśmy, char końcowyStanTaśmyLubKomenda, char końcowyStanGłowicy)
        {
            this.PoczątkowyStanGłowicy = początkowyStanGłowicy;
            this.PoczątkowyStanTaśmy = początkowyStanTaśmy;
            this.KońcowyStanTaśmyLubKomenda = końcowyStanTaśmyLubKomenda;
            this.KońcowyStanGłowicy = końcowyStanGłowicy;

            // Validation reads the fields, so it must run after they are assigned.
            if (!Sprawdź(this))
                throw new Exception("Błędne znaki inicjujące stan czwórki");
        }

        /// <summary>
        /// The length is checked inside the first argument because chained constructor arguments
        /// are evaluated before any body runs; "aCEb" becomes 'a', 'C', 'E', 'b'.
        /// </summary>
        public Czwórka(string czwórka) : this(czwórka.Length == 4 ? czwórka[0] : throw new Exception("Nieodpowiedni łańcuch inicjujący stan czwórki"), czwórka[1], czwórka[2], czwórka[3])
        {
        }

        public static bool Sprawdź(Czwórka czwórka)
        {
            // For example, "ACEb" fails on the first test because 'A' is not lowercase.
            return char.IsLetter(czwórka.PoczątkowyStanGłowicy) && char.IsLower(czwórka.PoczątkowyStanGłowicy)
                && char.IsLetter(czwórka.PoczątkowyStanTaśmy) && char.IsUpper(czwórka.PoczątkowyStanTaśmy)
                && char.IsLetter(czwórka.KońcowyStanTaśmyLubKomenda) && char.IsUpper(czwórka.KońcowyStanTaśmyLubKomenda)
                && char.IsLetter(czwórka.KońcowyStanGłowicy) && char.IsLower(czwórka.KońcowyStanGłowicy);
        }

        public override string ToString()
        {
            // Yields the same four-character form that the string constructor accepts.
            return $"{PoczątkowyStanGłowicy}{PoczątkowyStanTaśmy}{KońcowyStanTaśmyLubKomenda}{KońcowyStanGłowicy}";
        }
    }
}
