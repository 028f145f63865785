/*
 * Prints a fixed banner of heading lines to the console. Main calls shfaq_mesazhin once, before
 * any prompt, so the banner opens every run.
 */
using System;

namespace KodiCezarit
{
    class paneli
    {
        public void shfaq_mesazhin()
        {
            // Main sets no colour before this call, so the banner prints in the console's current
            // foreground colour.
            Console.WriteLine("=====================================================");
            Console.WriteLine("UNIVERSITETI I PRISHTINËS");
            Console.WriteLine("Fakulteti i Inxhinierise Elektrike dhe Kompjuterike");
            Console.WriteLine("Departamenti i Telekomunikacionit");
            Console.WriteLine("Lënda: Siguria e rrjetave");
            Console.WriteLine("Ushtrimi 1: Kriptimi sipas Kodit të Cesarit");
            Console.WriteLine("=====================================================");
        }
    }
}
