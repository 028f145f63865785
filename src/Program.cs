using System;
using System.Text;

namespace KodiCezarit
{
    class Program
    {
        static void Main(string[] args)
        {
            paneli Paneli = new paneli();
            int celesi;
            Cesar algoritmi = new Cesar();

            Paneli.shfaq_mesazhin();
            //enkriptimi

            StringBuilder TekstiPakriptuar;

            // The loop repeats until the whole line passes. An empty line passes, because the loop
            // over it finds nothing.
            do//Do-While qe kontrollon tekstin e shenuar qe te jet i integruar me kriteret
            {
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.Write("\nShënoni një tekst (me shkronja të mëdha): ");
                TekstiPakriptuar = new StringBuilder(Console.ReadLine());
            } while (!algoritmi.valido_tekstin(TekstiPakriptuar));

            do//Do-While qe kontrollon celesin e shenuar qe te jet i integruar me kriteret
            {
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.Write("\nShënoni një numer nga 0 deri në 25: ");
            } while (!int.TryParse(Console.ReadLine(), out celesi) || !algoritmi.valido_celesin(celesi));

            Console.WriteLine("\nKRIPTIMI SIPAS CESARIT:");
            Console.WriteLine("===============================================================");
            Console.Write("\nAlfabeti:");
            int alf;
            // The codes 65 to 90 are 'A' to 'Z'.
            for (alf = 65; alf <= 90; alf++)//alfabeti bosht
            {
                Console.Write("{0} ", (char)alf);
            }
            Console.Write("\n         ");

            for (alf = 0; alf < 26; alf++)//shigjeta e zbrazur
            {
                Console.Write("{0} ", '↓');
            }
            Console.Write("\nAlfabeti:");

            for (alf = 65; alf <= 90; alf++)//alfabeti i kriptuar
            {
                // Each letter is encrypted on its own, so this row shows where each plain letter
                // is mapped.
                Console.Write("{0} ", algoritmi.enkripto(new StringBuilder(((char)alf).ToString()), celesi));
            }

            Console.WriteLine("\n===============================================================");

            Console.ForegroundColor = ConsoleColor.Green;//enkriptimi me krejt tekstin
            Console.WriteLine("\n\nKRIPTIMI ME ÇELËS: {0}", celesi);
            Console.WriteLine("------------------------------");
            Console.WriteLine("Plaintext\t: {0}", TekstiPakriptuar);
            Console.Write("Pasqyrimi\t: ");
            // One arrow is printed per character, so the arrows line up under the text.
            for (int i = 0; i < TekstiPakriptuar.Length; i++)
            {
                Console.Write("{0}", '↓');//shigjeta e zbrazur
            }

            Console.WriteLine("\nCiphertext\t: {0}", algoritmi.enkripto(TekstiPakriptuar, celesi));


            //dekriptimi
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("\n\nDEKRIPTIMI ME ÇELËS: {0}", celesi);
            Console.WriteLine("------------------------------");
            // Encryption returns a new builder each time, so calling it again gives the same
            // ciphertext as above.
            Console.WriteLine("Ciphertext\t: {0}", algoritmi.enkripto(TekstiPakriptuar, celesi));
            Console.Write("Pasqyrimi\t: ");
            for (int i = 0; i < TekstiPakriptuar.Length; i++)//shigjeta e zbrazur deri sa te jet gjatesia e tekstit
            {
                Console.Write("{0}", '↓');
            }
            // Decrypting the fresh ciphertext should give back the plaintext that was entered.
            Console.WriteLine("\nPlaintext\t: {0}", algoritmi.dekripto(algoritmi.enkripto(TekstiPakriptuar, celesi), celesi));

            Console.WriteLine("\n\n");
            // Waits for Enter so the window stays open.
            Console.ReadLine();//shfaqe permbajtjen ne ekran ne mos me u mbyll   
        }
    }
}
