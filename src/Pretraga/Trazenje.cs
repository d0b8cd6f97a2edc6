/*
 * Keeps a search index over list entries, split into 37 buckets by the lower-cased first
 * character: a to z, 0 to 9, and one catch-all. Indeks appends a list position to the bucket's
 * position array, then hands the text and the bucket's new entry count to that bucket's
 * Pretraga2.Trazenje sub-index. Pocni picks the bucket the same way and passes the search to its
 * sub-index, along with the position array, the ListBox and a shared counter PP that lasts between
 * calls with the same text. Brisi removes one list position from the bucket that holds it, lowers
 * higher positions in every bucket, and tells the affected sub-index which slot went away.
 */
using System;
using System.Windows;
using System.Windows.Forms;


namespace Pretraga
{
    /// <summary>
    /// Trazenje
    /// ver. 1.00 (Apr. 2012)
    /// </summary>
    public class Trazenje
    {

       private const int SLOJ = 1;

     
    // Objekti za slova
         /// <summary>
         /// One sub-index per bucket: a to z, then digits 0 to 9, then numnum for every other first
         /// character. Each must stay paired with the position array of the same bucket below.
         /// </summary>
         private Pretraga2.Trazenje aa = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje bb = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje cc = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje dd = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje ee = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje ff = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje gg = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje hh = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje ii = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje jj = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje kk = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje ll = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje mm = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje nn = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje oo = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje pp = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje qq = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje rr = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje ss = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje tt = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje uu = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje vv = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje ww = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje xx = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje yy = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje zz = new Pretraga2.Trazenje();
         /// <summary>
         /// The digit sub-indexes n0 to d9 pair with the arrays nla, jdn, dva, tri, ctr, pet, sst,
         /// sem, oam and dvt in that order, and numnum pairs with num. Indeks, Pocni and Brisi must
         /// all use this same pairing, or a sub-index would be handed another bucket's positions.
         /// </summary>
         private Pretraga2.Trazenje n0 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje j1 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje d2 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje t3 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje c4 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje p5 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje s6 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje s7 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje o8 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje d9 = new Pretraga2.Trazenje();
         private Pretraga2.Trazenje numnum = new Pretraga2.Trazenje();


     // Nizovi sa pozicijom pocetka slova
        /// <summary>
        /// Each array keeps the list positions of its bucket's entries in insertion order, plus one
        /// trailing spare slot. A fresh array of length 1 holds no entries, and GetUpperBound(0)
        /// always equals the number of stored entries.
        /// </summary>
        private int[] a = new int[1]; private int[] b = new int[1]; private int[] c = new int[1]; private int[] d = new int[1];
        private int[] e = new int[1]; private int[] f = new int[1]; private int[] g = new int[1]; private int[] h = new int[1];
        private int[] i = new int[1]; private int[] j = new int[1]; private int[] k = new int[1]; private int[] l = new int[1];
        private int[] m = new int[1]; private int[] n = new int[1]; private int[] o = new int[1]; private int[] p = new int[1];
        private int[] q = new int[1]; private int[] r = new int[1]; private int[] s = new int[1]; private int[] t = new int[1];
        private int[] u = new int[1]; private int[] v = new int[1]; private int[] w = new int[1]; private int[] x = new int[1];
        /// <summary>
        /// nla through dvt hold positions for first characters 0 to 9 in order, and num holds the
        /// catch-all bucket, which also takes entries with empty text.
        /// </summary>
        private int[] y = new int[1]; private int[] z = new int[1]; private int[] nla = new int[1]; private int[] jdn = new int[1];
        private int[] dva = new int[1]; private int[] tri = new int[1]; private int[] ctr = new int[1]; private int[] pet = new int[1];
        private int[] sst = new int[1]; private int[] sem = new int[1]; private int[] oam = new int[1]; private int[] dvt = new int[1];
        private int[] num = new int[1];


        // ostalo
        private int PP;
        /// <summary>
        /// Holds the lower-cased text of the last Pocni call. Pocni zeroes PP whenever the text
        /// changes. So PP, which the sub-index receives by reference, carries its value over only
        /// between calls with the same text.
        /// </summary>
        private string Stari = "";
       

        
        // Potpis
        private string _autor = "Napravio Marko Jankovic.Sva prava zadrzana!";
        /// <summary>
        /// Read-only, with no setter; it returns the fixed text held in _autor.
        /// </summary>
        public string Autor
        {
            get { return _autor; }
        }

        // ------------------------------------------------------------
        // ------------------------------------------------------------
        // Upisi u niz    >    unutrasnja operacija
        // ------------------------------------------------------------
        private void Upisi(ref int[] niz, int LC)
        {
            // Writes LC into the spare slot at the upper bound, then grows the array so a new
            // spare exists. Example: a fresh [0] with LC 7 becomes [7, 0], and the upper bound
            // goes from 0 to 1.
            niz[niz.GetUpperBound(0)] = LC;
            // The new length is the old length plus one. Array.Resize keeps the existing values
            // and fills the new slot with 0. Each call allocates and copies the array, so adding n
            // entries to one bucket copies about n²/2 values in total.
            System.Array.Resize(ref niz, niz.GetUpperBound(0) + 2);
        }

        // ------------------------------------------------------------
        // ------------------------------------------------------------
        // upisivanje u indeks
        // ------------------------------------------------------------
        public void Indeks(string Sta, int ListCount)
        {
            // ToLower uses the current culture, so Indeks and Pocni pick the same bucket only
            // while the culture stays the same. A null Sta throws here, before the try block.
            Sta = Sta.ToLower();
            string prvo;
            try
            {
                // Substring throws ArgumentOutOfRangeException on an empty string. The catch turns
                // that into the empty key, which matches no case and falls to the default bucket.
                prvo = Sta.Substring(0, 1);
            }
            catch 
            {
                prvo = "";
            }

            // Only the first UTF-16 character picks the bucket. Uppercase letters are already
            // folded to lowercase. Anything outside a to z and 0 to 9, such as accented letters,
            // punctuation or a space, goes to default.
            switch (prvo)
            {
                case "a":
                    // Upisi must run first, so that GetUpperBound(0) on the grown array equals the
                    // new entry count that the sub-index receives. Example: a first "apple" at
                    // list position 4 makes a = [4, 0] and passes 1 to aa.Indeks; a second a-entry
                    // at position 9 makes [4, 9, 0] and passes 2.
                    Upisi(ref a, ListCount);
                    aa.Indeks(Sta, a.GetUpperBound(0));
                    break;
                case "b":
                    Upisi(ref b, ListCount);
                    bb.Indeks(Sta, b.GetUpperBound(0));
                    break;
                case "c":
                    Upisi(ref c, ListCount);
                    cc.Indeks(Sta, c.GetUpperBound(0));
                    break;
                case "d":
                    Upisi(ref d, ListCount);
                    dd.Indeks(Sta, d.GetUpperBound(0));
                    break;
                case "e":
                    Upisi(ref e, ListCount);
                    ee.Indeks(Sta, e.GetUpperBound(0));
                    break;
                case "f":
                    Upisi(ref f, ListCount);
                    ff.Indeks(Sta, f.GetUpperBound(0));
                    break;
                case "g":
                    Upisi(ref g, ListCount);
                    gg.Indeks(Sta, g.GetUpperBound(0));
                    break;
                case "h":
                    Upisi(ref h, ListCount);
                    hh.Indeks(Sta, h.GetUpperBound(0));
                    break;
                case "i":
                    Upisi(ref i, ListCount);
                    ii.Indeks(Sta, i.GetUpperBound(0));
                    break;
                case "j":
                    Upisi(ref j, ListCount);
                    jj.Indeks(Sta, j.GetUpperBound(0));
                    break;
                case "k":
                    Upisi(ref k, ListCount);
                    kk.Indeks(Sta, k.GetUpperBound(0));
                    break;
                case "l":
                    Upisi(ref l, ListCount);
                    ll.Indeks(Sta, l.GetUpperBound(0));
                    break;
                case "m":
                    Upisi(ref m, ListCount);
                    mm.Indeks(Sta, m.GetUpperBound(0));
                    break;
                case "n":
                    Upisi(ref n, ListCount);
                    nn.Indeks(Sta, n.GetUpperBound(0));
                    break;
                case "o":
                    Upisi(ref o, ListCount);
                    oo.Indeks(Sta, o.GetUpperBound(0));
                    break;
                case "p":
                    Upisi(ref p, ListCount);
                    pp.Indeks(Sta, p.GetUpperBound(0));
                    break;
                case "q":
                    Upisi(ref q, ListCount);
                    qq.Indeks(Sta, q.GetUpperBound(0));
                    break;
                case "r":
                    Upisi(ref r, ListCount);
                    rr.Indeks(Sta, r.GetUpperBound(0));
                    break;
                case "s":
                    Upisi(ref s, ListCount);
                    ss.Indeks(Sta, s.GetUpperBound(0));
                    break;
                case "t":
                    Upisi(ref t, ListCount);
                    tt.Indeks(Sta, t.GetUpperBound(0));
                    break;
                case "u":
                    Upisi(ref u, ListCount);
                    uu.Indeks(Sta, u.GetUpperBound(0));
                    break;
                case "v":
                    Upisi(ref v, ListCount);
                    vv.Indeks(Sta, v.GetUpperBound(0));
                    break;
                case "w":
                    Upisi(ref w, ListCount);
                    ww.Indeks(Sta, w.GetUpperBound(0));
                    break;
                case "x":
                    Upisi(ref x, ListCount);
                    xx.Indeks(Sta, x.GetUpperBound(0));
                    break;
                case "y":
                    Upisi(ref y, ListCount);
                    yy.Indeks(Sta, y.GetUpperBound(0));
                    break;
                case "z":
                    Upisi(ref z, ListCount);
                    zz.Indeks(Sta, z.GetUpperBound(0));
                    break;
                case "0":
                    Upisi(ref nla, ListCount);
                    n0.Indeks(Sta, nla.GetUpperBound(0));
                    break;
                case "1":
                    Upisi(ref jdn, ListCount);
                    j1.Indeks(Sta, jdn.GetUpperBound(0));
                    break;
                case "2":
                    Upisi(ref dva, ListCount);
                    d2.Indeks(Sta, dva.GetUpperBound(0));
                    break;
                case "3":
                    Upisi(ref tri, ListCount);
                    t3.Indeks(Sta, tri.GetUpperBound(0));
                    break;
                case "4":
                    Upisi(ref ctr, ListCount);
                    c4.Indeks(Sta, ctr.GetUpperBound(0));
                    break;
                case "5":
                    Upisi(ref pet, ListCount);
                    p5.Indeks(Sta, pet.GetUpperBound(0));
                    break;
                case "6":
                    Upisi(ref sst, ListCount);
                    s6.Indeks(Sta, sst.GetUpperBound(0));
                    break;
                case "7":
                    Upisi(ref sem, ListCount);
                    s7.Indeks(Sta, sem.GetUpperBound(0));
                    break;
                case "8":
                    Upisi(ref oam, ListCount);
                    o8.Indeks(Sta, oam.GetUpperBound(0));
                    break;
                case "9":
                    Upisi(ref dvt, ListCount);
                    d9.Indeks(Sta, dvt.GetUpperBound(0));
                    break;
               // Catch-all for the empty key and for every first character not listed above; it
               // uses num and numnum like any other bucket.
               default:
                    Upisi(ref num, ListCount);
                    numnum.Indeks(Sta, num.GetUpperBound(0));
                    break;
            }
        }
        // ------------------------------------------------------------
        // ------------------------------------------------------------
        // Pocni trazenje
        public long Pocni(string Sta, ref ListBox Lista, bool cont)
        {
            // Must match the lower-casing in Indeks, or the search would pick a different bucket
            // from the one the entry was stored in. An empty search text gets the empty key, as
            // in Indeks, and so searches the catch-all bucket that holds the empty rows.
            Sta = Sta.ToLower();
            string prvo = Sta.Length > 0 ? Sta.Substring(0, 1) : "";

            // A repeated call with the same lowered text keeps whatever value the previous
            // sub-index call left in PP. New text restarts it at 0. The compare uses the lowered
            // text, so "Abc" followed by "abc" counts as the same search.
            if (Stari != Sta) { Stari = Sta; 
            PP = 0; }
            
            // Each case passes the matching position array and the shared PP by reference, plus
            // the ListBox, the cont flag and the one-character key. The long returned by the
            // sub-index is handed straight back. Because the array goes by ref, the sub-index can
            // replace this class's array.
            switch (prvo)
            {
                case "a":
                    return aa.Pocni(Sta, ref a, ref Lista, cont, prvo, ref PP);
                case "b":
                    return bb.Pocni(Sta, ref b, ref Lista, cont, prvo, ref PP);
                case "c":
                    return cc.Pocni(Sta, ref c, ref Lista, cont, prvo, ref PP);
                case "d":
                    return dd.Pocni(Sta, ref d, ref Lista, cont, prvo, ref PP);
                case "e":
                    return ee.Pocni(Sta, ref e, ref Lista, cont, prvo, ref PP);
                case "f":
                    return ff.Pocni(Sta, ref f, ref Lista, cont, prvo, ref PP);
                case "g":
                    return gg.Pocni(Sta, ref g, ref Lista, cont, prvo, ref PP);
                case "h":
                    return hh.Pocni(Sta, ref h, ref Lista, cont, prvo, ref PP);
                case "i":
                    return ii.Pocni(Sta, ref i, ref Lista, cont, prvo, ref PP);
                case "j":
                    return jj.Pocni(Sta, ref j, ref Lista, cont, prvo, ref PP);
                case "k":
                    return kk.Pocni(Sta, ref k, ref Lista, cont, prvo, ref PP);
                case "l":
                    return ll.Pocni(Sta, ref l, ref Lista, cont, prvo, ref PP);
                case "m":
                    return mm.Pocni(Sta, ref m, ref Lista, cont, prvo, ref PP);
                case "n":
                    return nn.Pocni(Sta, ref n, ref Lista, cont, prvo, ref PP);
                case "o":
                    return oo.Pocni(Sta, ref o, ref Lista, cont, prvo, ref PP);
                case "p":
                    return pp.Pocni(Sta, ref p, ref Lista, cont, prvo, ref PP);
                case "q":
                    return qq.Pocni(Sta, ref q, ref Lista, cont, prvo, ref PP);
                case "r":
                    return rr.Pocni(Sta, ref r, ref Lista, cont, prvo, ref PP);
                case "s":
                    return ss.Pocni(Sta, ref s, ref Lista, cont, prvo, ref PP);
                case "t":
                    return tt.Pocni(Sta, ref t, ref Lista, cont, prvo, ref PP);
                case "u":
                    return uu.Pocni(Sta, ref u, ref Lista, cont, prvo, ref PP);
                case "v":
                    return vv.Pocni(Sta, ref v, ref Lista, cont, prvo, ref PP);
                case "w":
                    return ww.Pocni(Sta, ref w, ref Lista, cont, prvo, ref PP);
                case "x":
                    return xx.Pocni(Sta, ref x, ref Lista, cont, prvo, ref PP);
                case "y":
                    return yy.Pocni(Sta, ref y, ref Lista, cont, prvo, ref PP);
                case "z":
                    return zz.Pocni(Sta, ref z, ref Lista, cont, prvo, ref PP);
                case "0":
                    return n0.Pocni(Sta, ref nla, ref Lista, cont, prvo, ref PP);
                case "1":
                    return j1.Pocni(Sta, ref jdn, ref Lista, cont, prvo, ref PP);
                case "2":
                    return d2.Pocni(Sta, ref dva, ref Lista, cont, prvo, ref PP);
                case "3":
                    return t3.Pocni(Sta, ref tri, ref Lista, cont, prvo, ref PP);
                case "4":
                    return c4.Pocni(Sta, ref ctr, ref Lista, cont, prvo, ref PP);
                case "5":
                    return p5.Pocni(Sta, ref pet, ref Lista, cont, prvo, ref PP);
                case "6":
                    return s6.Pocni(Sta, ref sst, ref Lista, cont, prvo, ref PP);
                case "7":
                    return s7.Pocni(Sta, ref sem, ref Lista, cont, prvo, ref PP);
                case "8":
                    return o8.Pocni(Sta, ref oam, ref Lista, cont, prvo, ref PP);
                case "9":
                    return d9.Pocni(Sta, ref dvt, ref Lista, cont, prvo, ref PP);
                // prvo is the empty string here when the search text was empty, and otherwise the
                // first character that matched no case.
                default:
                    return numnum.Pocni(Sta, ref num, ref Lista, cont, prvo, ref PP);
            }
        }

        // ------------------------------------------------------------
        // ------------------------------------------------------------
        // Brisi iz niza
        private int Brisanje(ref int[] niz, int pp)
        {
            // Scans only stored entries; the spare slot at the upper bound is left out.
            for (int i = 0; i < niz.GetUpperBound(0); i++)
            {
                // Positions above the removed one move down by one to follow the list.
                if (niz[i] >= pp)
                {
                    // The decrement runs before the match test, so in a bucket that does not hold
                    // pp, every position at or above pp is lowered and -1 is returned. The test
                    // below compares against the original value through niz[i] + 1.
                    niz[i]--;

                    // niz[i] held pp before the decrement, so this slot is the entry being
                    // removed.
                    if (niz[i] + 1 == pp)
                    {
                        
                        // resetuj sve iza
                        for (int p = i; p <= niz.GetUpperBound(0) - 1; p++)
                       {
                           // Each slot from i onward takes its right neighbour's value minus one,
                           // which drops slot i and lowers later positions in one pass. The last
                           // stored slot copies the spare. Trace: [2, 5, 7, 0] with pp 5 matches
                           // at i = 1; slot 1 becomes 6 and slot 2 becomes -1.
                           if (niz[p] + 1 >= pp)
                           {
                               niz[p] = niz[p + 1];
                               niz[p]--;
                          }
                       }

                        // Shortens the array by one, so the former last stored slot becomes the
                        // spare, and the next line sets it back to 0. Continuing the trace: [2, 6,
                        // -1] becomes [2, 6, 0], and 1 is returned.
                        System.Array.Resize(ref niz, niz.GetUpperBound(0));
                        niz[niz.GetUpperBound(0)] = 0;
                        // Returns the zero-based slot of the removed entry within this bucket. It
                        // leaves the outer loop at once, because the inner loop has already
                        // adjusted every later slot.
                        return i;
                    }
                }
            }
            // -1 means pp was not stored in this bucket, though its higher positions may still
            // have been lowered above.
            return -1;

        }

        // Brisi
        public void Brisi(int PP)
        {
            int mesto;

            // Visits all 37 buckets: 0 to 25 for a to z, 26 to 35 for digits 0 to 9, and 36 for
            // the catch-all. Removing a list position shifts later positions in every bucket, not
            // only the one that held PP.
            for (int index = 0; index <= 36; index++)
            {
                switch (index)
                {
                    case 0:
                        // The parameter PP hides the field PP that Pocni uses, so this method
                        // never changes the search counter.
                        mesto = Brisanje(ref a, PP);
                        // Only the bucket whose array held PP passes the removed slot to its
                        // sub-index, so the array and its sub-index both lose that entry together.
                        if (mesto != -1) aa.Brisi(mesto); break;
                    case 1:
                        mesto = Brisanje(ref b, PP);
                        if (mesto != -1) bb.Brisi(mesto); break;
                    case 2:
                        mesto = Brisanje(ref c, PP);
                        if (mesto != -1) cc.Brisi(mesto); break;
                    case 3:
                        mesto = Brisanje(ref d, PP);
                        if (mesto != -1) dd.Brisi(mesto); break;
                    case 4:
                        mesto = Brisanje(ref e, PP);
                        if (mesto != -1) ee.Brisi(mesto); break;
                    case 5:
                        mesto = Brisanje(ref f, PP);
                        if (mesto != -1) ff.Brisi(mesto); break;
                    case 6:
                        mesto = Brisanje(ref g, PP);
                        if (mesto != -1) gg.Brisi(mesto); break;
                    case 7:
                        mesto = Brisanje(ref h, PP);
                        if (mesto != -1) hh.Brisi(mesto); break;
                    case 8:
                        mesto = Brisanje(ref i, PP);
                        if (mesto != -1) ii.Brisi(mesto); break;
                    case 9:
                        mesto = Brisanje(ref j, PP);
                        if (mesto != -1) jj.Brisi(mesto); break;
                    case 10:
                        mesto = Brisanje(ref k, PP);
                        if (mesto != -1) kk.Brisi(mesto); break;
                    case 11:
                        mesto = Brisanje(ref l, PP);
                        if (mesto != -1) ll.Brisi(mesto); break;
                    case 12:
                        mesto = Brisanje(ref m, PP);
                        if (mesto != -1) mm.Brisi(mesto); break;
                    case 13:
                        mesto = Brisanje(ref n, PP);
                        if (mesto != -1) nn.Brisi(mesto); break;
                    case 14:
                        mesto = Brisanje(ref o, PP);
                        if (mesto != -1) oo.Brisi(mesto); break;
                    case 15:
                        mesto = Brisanje(ref p, PP);
                        if (mesto != -1) pp.Brisi(mesto); break;
                    case 16:
                        mesto = Brisanje(ref q, PP);
                        if (mesto != -1) qq.Brisi(mesto); break;
                    case 17:
                        mesto = Brisanje(ref r, PP);
                        if (mesto != -1) rr.Brisi(mesto); break;
                    case 18:
                        mesto = Brisanje(ref s, PP);
                        if (mesto != -1) ss.Brisi(mesto); break;
                    case 19:
                        mesto = Brisanje(ref t, PP);
                        if (mesto != -1) tt.Brisi(mesto); break;
                    case 20:
                        mesto = Brisanje(ref u, PP);
                        if (mesto != -1) uu.Brisi(mesto); break;
                    case 21:
                        mesto = Brisanje(ref v, PP);
                        if (mesto != -1) vv.Brisi(mesto); break;
                    case 22:
                        mesto = Brisanje(ref w, PP);
                        if (mesto != -1) ww.Brisi(mesto); break;
                    case 23:
                        mesto = Brisanje(ref x, PP);
                        if (mesto != -1) xx.Brisi(mesto); break;
                    case 24:
                        mesto = Brisanje(ref y, PP);
                        if (mesto != -1) yy.Brisi(mesto); break;
                    case 25:
                        mesto = Brisanje(ref z, PP);
                        if (mesto != -1) zz.Brisi(mesto); break;
                    case 26:
                        // From here on the cases cover the digit buckets, each using its own array
                        // and sub-index pair.
                        mesto = Brisanje(ref nla, PP);
                        if (mesto != -1) n0.Brisi(mesto); break;
                    case 27:
                        mesto = Brisanje(ref jdn, PP);
                        if (mesto != -1) j1.Brisi(mesto); break;
                    case 28:
                        mesto = Brisanje(ref dva, PP);
                        if (mesto != -1) d2.Brisi(mesto); break;
                    case 29:
                        mesto = Brisanje(ref tri, PP);
                        if (mesto != -1) t3.Brisi(mesto); break;
                    case 30:
                        mesto = Brisanje(ref ctr, PP);
                        if (mesto != -1) c4.Brisi(mesto); break;
                    case 31:
                        mesto = Brisanje(ref pet, PP);
                        if (mesto != -1) p5.Brisi(mesto); break;
                    case 32:
                        mesto = Brisanje(ref sst, PP);
                        if (mesto != -1) s6.Brisi(mesto); break;
                    case 33:
                        mesto = Brisanje(ref sem, PP);
                        if (mesto != -1) s7.Brisi(mesto); break;
                    case 34:
                        mesto = Brisanje(ref oam, PP);
                        if (mesto != -1) o8.Brisi(mesto); break;
                    case 35:
                        mesto = Brisanje(ref dvt, PP);
                        if (mesto != -1) d9.Brisi(mesto); break;
                    case 36:
                        // The catch-all bucket is visited last. It is adjusted like the others,
                        // including the entries that Indeks filed there for empty text.
                        mesto = Brisanje(ref num, PP);
                        if (mesto != -1) numnum.Brisi(mesto); break;
                }
            }

        }
    }
}
