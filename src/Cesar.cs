using System;
using System.Text;

namespace KodiCezarit
{
    class Cesar
    {
        private int nr_shkronjave;

        public Cesar()
        {
            this.nr_shkronjave = 26;
        }
        /// <summary>
        /// Metoda që kthen tekstin e dhënë nga maksimumi 25 hapa pas fillimit
        /// sipas alfabetit anglez duke filluar nga paralaja e ALFABETIT.
        /// </summary>
        /// <param name="TekstiPakriptuar">
        /// Teksti me shkronja të mëdha.</param>
        /// <param name="celesi">
        /// 1 najse digit.</param>
        /// <returns>
        /// Tekstin e ciphertext.</returns>
        public StringBuilder enkripto(StringBuilder TekstiPakriptuar, int celesi)
        {
            // Works on a copy, so the caller's builder is never changed and the same text can be
            // encrypted again later.
            StringBuilder TekstiKriptuar = new StringBuilder(TekstiPakriptuar.ToString());
            for (int i = 0; i < TekstiPakriptuar.Length; i++)
                if (TekstiPakriptuar[i] != ' ')
                {
                    // This shifts the letter forward around the alphabet, for example 'X' with key
                    // 3 gives (23 + 3) % 26 = 0, which is 'A'.
                    int kodiAski = (TekstiPakriptuar[i] - 'A' + celesi) % nr_shkronjave + 'A';
                    TekstiKriptuar[i] = (char)(kodiAski);
                }
            return TekstiKriptuar;
        }

        /// <summary>
        /// Metoda që kthen tekstin e dhënë nga maksimumi 25 hapa para para fillimit sipas 
        /// alfabetit anglez duke filluar nga paralaja e ALFABETIT.
        /// </summary>
        /// <param name="TekstiKriptuar">
        /// Teksti i kriptuar.</param>
        /// <param name="celesi">
        /// 1 najse digit.</param>
        /// <returns>
        /// Tekstin rrafsh.</returns>
        public StringBuilder dekripto(StringBuilder TekstiKriptuar, int celesi)
        {
            // Works on a copy, so the ciphertext passed in stays as it is.
            StringBuilder TekstiPakriptuar = new StringBuilder(TekstiKriptuar.ToString());
            for (int i = 0; i < TekstiPakriptuar.Length; i++)
                if (TekstiKriptuar[i] != ' ')
                {
                    // Adding 26 keeps the dividend non-negative, because C# % keeps the sign of
                    // the dividend. For example, 'A' with key 3 gives (0 + 26 - 3) % 26 = 23,
                    // which is 'X'. This holds only for a key from 0 to 25.
                    int kodiAski = (TekstiKriptuar[i] + this.nr_shkronjave - 'A' - celesi) % nr_shkronjave + 'A';
                    TekstiPakriptuar[i] = (char)(kodiAski);
                }
            return TekstiPakriptuar;
        }
        /// <summary>
        /// Metoda që valideon tekstin.
        /// </summary>
        /// <param name="TekstiPakriptuar">
        /// Teksti me shkronja të mëdha.</param>
        /// <returns>
        /// Truth value nqs teksti ka vetëm shkronja të mëdha dhe hapësira.</returns>

        public bool valido_tekstin(StringBuilder TekstiPakriptuar)
        {
            bool valido_tekstin = true;
            for (int i = 0; i < TekstiPakriptuar.Length; i++)
            {
                char shkronja = TekstiPakriptuar[i];
                // Only A to Z can be shifted by the cipher. The first
                // bad character stops the check and leaves the console red.
                if ((shkronja < 'A' || shkronja > 'Z') && shkronja != ' ')
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("KUJDES!!!. Shënoni vetëm shkronja të mëdha...");
                    valido_tekstin = false;

                    break;
                }
            }
            return valido_tekstin;
        }
        /// <summary>
        /// Metoda që valideon celesin.
        /// </summary>
        /// <param name="key">
        /// 1 najse digit.</param>
        /// <returns>
        /// Truth value nqs celesi eshte nga [0,25].</returns>
        public bool valido_celesin(int key)
        {
            // The bounds match the 26 letters, and decryption depends on this range to stay
            // non-negative.
            if (key < 0 || key > 25)
                return false;
            return true;
        }
    }
}
