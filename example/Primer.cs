/*
 * Fills a ListBox from the command-line arguments, passing each row and its index to Trazenje,
 * then reads console lines until input ends. Each line either removes a row or searches for one.
 */
using System;
using System.Windows.Forms;

namespace Primer
{
    /// <summary>
    /// Puts its arguments into a ListBox as rows, then reads commands:
    /// "= text" exact search, "~ text" contains search, "- N" removes row N.
    /// </summary>
    class Primer
    {
        static void Main(string[] args)
        {
            Pretraga.Trazenje t = new Pretraga.Trazenje();
            ListBox lista = new ListBox();
            Console.WriteLine(t.Autor);
            foreach (string red in args)
                t.Indeks(red, lista.Items.Add(red));

            string linija;
            while ((linija = Console.ReadLine()) != null)
            {
                // Substring(2) skips the command character and the one after it, so "- 3" leaves
                // "3".
                if (linija.Length < 3) continue;
                string sta = linija.Substring(2);
                if (linija[0] == '-')
                {
                    int n = int.Parse(sta);
                    lista.Items.RemoveAt(n);
                    // Brisi gets the same index just removed from the ListBox, so both keep
                    // matching row numbers.
                    t.Brisi(n);
                    foreach (object red in lista.Items)
                        Console.WriteLine(red);
                }
                else
                {
                    // Only '~' selects contains mode, so '=' and any other first character search
                    // exactly.
                    long nadjen = t.Pocni(sta, ref lista, linija[0] == '~');
                    Console.WriteLine(nadjen == -1 ? "-1" : nadjen + " " + lista.Items[(int)nadjen]);
                }
            }
        }
    }
}
