/*
 * Keeps an index of list positions grouped into buckets by the second character of each entry's
 * text, so a search only scans entries that share the query's second character. Indeks adds a
 * position to one bucket, and Pocni passes the query's bucket to TN.TraziNiz, which scans it and
 * can resume later. Brisi takes a removed position out of every bucket and renumbers the positions
 * above it. All three pick buckets the same way: strings shorter than two characters go to nista,
 * and any second character other than a lowercase letter or digit goes to num.
 */
using System.Windows.Forms;


namespace Pretraga2
{
    class Trazenje
    {
		/// <summary>
		/// There are thirty-eight buckets: one per lowercase letter, one per digit, num and nista.
		/// The last slot of a bucket is always a free slot holding 0, and the stored positions sit
		/// before it. So a bucket of length n holds n - 1 positions, and a new bucket holds none.
		/// </summary>
		private int[] nista= new int[1], a = new int[1], b = new int[1], c = new int[1], d = new int[1], e = new int[1], f = new int[1], g = new int[1], h = new int[1], i = new int[1], j = new int[1], k = new int[1], l = new int[1], m = new int[1], n = new int[1], o = new int[1], p = new int[1], q = new int[1], r = new int[1], s = new int[1], t = new int[1], u = new int[1], v = new int[1], w = new int[1], x = new int[1], y = new int[1], z = new int[1], nla = new int[1], jdn = new int[1], dva = new int[1], tri = new int[1], ctr = new int[1], pet = new int[1], sst = new int[1], sem = new int[1], oam = new int[1], dvt = new int[1], num = new int[1];

        /// <summary>
        /// This is the minimum length that gives a string a second character, at index 1.
        /// </summary>
        private const int SLOJ = 2;
        /// <summary>
        /// Appends LC by writing it into the free last slot and then growing the array by one,
        /// which opens a new free slot holding 0. For example, [4, 0] with LC 7 becomes [4, 7, 0].
        /// niz is passed by ref because Array.Resize replaces the array, and the field must point
        /// at the new one.
        /// </summary>
        private void Upisi(ref int[] niz, int LC)
        {
            niz[niz.GetUpperBound(0)] = LC;
            System.Array.Resize(ref niz, niz.GetUpperBound(0) + 2);
        }

        /// <summary>
        /// Records a newly added entry's position in the bucket chosen by Sta's second character.
        /// </summary>
        public void Indeks(string Sta, int ListCount)
        {
			// ListCount is the count after the entry was added, so a list of 5 entries stores
			// position 4.
			ListCount--;
			string drugo;
			if (Sta.Length >= SLOJ) {
				drugo = Sta.Substring(1, 1);
			}
			else {
				Upisi(ref nista, ListCount);
				return;
			}
			// The match is on the raw character, so case matters. "Ab" goes to b, while "aB" goes
			// to num, and so do a space or punctuation in second place.
			switch (drugo) {
				case "a":
					Upisi(ref a, ListCount);
					break;
				case "b":
					Upisi(ref b, ListCount);
					break;
				case "c":
					Upisi(ref c, ListCount);
					break;
				case "d":
					Upisi(ref d, ListCount);
					break;
				case "e":
					Upisi(ref e, ListCount);
					break;
				case "f":
					Upisi(ref f, ListCount);
					break;
				case "g":
					Upisi(ref g, ListCount);
					break;
				case "h":
					Upisi(ref h, ListCount);
					break;
				case "i":
					Upisi(ref i, ListCount);
					break;
				case "j":
					Upisi(ref j, ListCount);
					break;
				case "k":
					Upisi(ref k, ListCount);
					break;
				case "l":
					Upisi(ref l, ListCount);
					break;
				case "m":
					Upisi(ref m, ListCount);
					break;
				case "n":
					Upisi(ref n, ListCount);
					break;
				case "o":
					Upisi(ref o, ListCount);
					break;
				case "p":
					Upisi(ref p, ListCount);
					break;
				case "q":
					Upisi(ref q, ListCount);
					break;
				case "r":
					Upisi(ref r, ListCount);
					break;
				case "s":
					Upisi(ref s, ListCount);
					break;
				case "t":
					Upisi(ref t, ListCount);
					break;
				case "u":
					Upisi(ref u, ListCount);
					break;
				case "v":
					Upisi(ref v, ListCount);
					break;
				case "w":
					Upisi(ref w, ListCount);
					break;
				case "x":
					Upisi(ref x, ListCount);
					break;
				case "y":
					Upisi(ref y, ListCount);
					break;
				case "z":
					Upisi(ref z, ListCount);
					break;
				case "0":
					Upisi(ref nla, ListCount);
					break;
				case "1":
					Upisi(ref jdn, ListCount);
					break;
				case "2":
					Upisi(ref dva, ListCount);
					break;
				case "3":
					Upisi(ref tri, ListCount);
					break;
				case "4":
					Upisi(ref ctr, ListCount);
					break;
				case "5":
					Upisi(ref pet, ListCount);
					break;
				case "6":
					Upisi(ref sst, ListCount);
					break;
				case "7":
					Upisi(ref sem, ListCount);
					break;
				case "8":
					Upisi(ref oam, ListCount);
					break;
				case "9":
					Upisi(ref dvt, ListCount);
					break;
				default:
					Upisi(ref num, ListCount);
					break;
			}
		}

        /// <summary>
        /// One searcher serves every Pocni call; TN has no fields, so the resume point travels in
        /// PP.
        /// </summary>
        TN.TN TraziNiz = new TN.TN();
        /// <summary>
        /// Returns the next match for Sta in the bucket of Sta's second character. The result is
        /// the value of niz at a stored position, or -1 when the scan reaches the bucket's end
        /// without a match. When cont is true, TraziNiz matches on a substring of the lowercased
        /// entry text; otherwise it requires equality. PP is the resume point inside the bucket and
        /// TraziNiz advances it. Calling again with the same PP gives the next match, and after a
        /// -1 the next call starts from the top.
        /// </summary>
        public long Pocni(string Sta, ref int[] niz, ref ListBox Lista, bool cont, string prvi, ref int PP)
        {
            string drugo;
            if (Sta.Length >= SLOJ)
            {
                drugo = Sta.Substring(1,1);
            }
            else
                return this.TraziNiz.TraziNiz(Sta, ref nista, ref Lista, ref niz, ref cont, prvi, ref PP);
            // This switch must stay in step with the one in Indeks, or stored positions would sit
            // in a bucket that is never searched.
            switch (drugo)
            {
                case "a":
                    return this.TraziNiz.TraziNiz(Sta, ref a, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "b":
                    return this.TraziNiz.TraziNiz(Sta, ref b, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "c":
                    return this.TraziNiz.TraziNiz(Sta, ref c, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "d":
                    return this.TraziNiz.TraziNiz(Sta, ref d, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "e":
                    return this.TraziNiz.TraziNiz(Sta, ref e, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "f":
                    return this.TraziNiz.TraziNiz(Sta, ref f, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "g":
                    return this.TraziNiz.TraziNiz(Sta, ref g, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "h":
                    return this.TraziNiz.TraziNiz(Sta, ref h, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "i":
                    return this.TraziNiz.TraziNiz(Sta, ref i, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "j":
                    return this.TraziNiz.TraziNiz(Sta, ref j, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "k":
                    return this.TraziNiz.TraziNiz(Sta, ref k, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "l":
                    return this.TraziNiz.TraziNiz(Sta, ref l, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "m":
                    return this.TraziNiz.TraziNiz(Sta, ref m, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "n":
                    return this.TraziNiz.TraziNiz(Sta, ref n, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "o":
                    return this.TraziNiz.TraziNiz(Sta, ref o, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "p":
                    return this.TraziNiz.TraziNiz(Sta, ref p, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "q":
                    return this.TraziNiz.TraziNiz(Sta, ref q, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "r":
                    return this.TraziNiz.TraziNiz(Sta, ref r, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "s":
                    return this.TraziNiz.TraziNiz(Sta, ref s, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "t":
                    return this.TraziNiz.TraziNiz(Sta, ref t, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "u":
                    return this.TraziNiz.TraziNiz(Sta, ref u, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "v":
                    return this.TraziNiz.TraziNiz(Sta, ref v, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "w":
                    return this.TraziNiz.TraziNiz(Sta, ref w, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "x":
                    return this.TraziNiz.TraziNiz(Sta, ref x, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "y":
                    return this.TraziNiz.TraziNiz(Sta, ref y, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "z":
                    return this.TraziNiz.TraziNiz(Sta, ref z, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "0":
                    return this.TraziNiz.TraziNiz(Sta, ref nla, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "1":
                    return this.TraziNiz.TraziNiz(Sta, ref jdn, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "2":
                    return this.TraziNiz.TraziNiz(Sta, ref dva, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "3":
                    return this.TraziNiz.TraziNiz(Sta, ref tri, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "4":
                    return this.TraziNiz.TraziNiz(Sta, ref ctr, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "5":
                    return this.TraziNiz.TraziNiz(Sta, ref pet, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "6":
                    return this.TraziNiz.TraziNiz(Sta, ref sst, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "7":
                    return this.TraziNiz.TraziNiz(Sta, ref sem, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "8":
                    return this.TraziNiz.TraziNiz(Sta, ref oam, ref Lista, ref niz, ref cont, prvi, ref PP);
                case "9":
                    return this.TraziNiz.TraziNiz(Sta, ref dvt, ref Lista, ref niz, ref cont, prvi, ref PP);
                default:
                    return this.TraziNiz.TraziNiz(Sta, ref num, ref Lista, ref niz, ref cont, prvi, ref PP);
            }
        }
	

	

	/// <summary>
	/// Removes position pp from one bucket and lowers every stored position above pp by one, so
	/// positions stay aligned with the list after an entry is removed. A bucket without pp is only
	/// renumbered. The outer loop stops before the free last slot.
	/// </summary>
	private void Brisanje(ref int[] niz, int pp)
	{
		
		for (int aa = 0; aa < niz.GetUpperBound(0); aa++) {
            if (niz[aa] < pp)
                continue;
			niz[aa]--;
			// After the decrement, a slot now holding pp - 1 is the one that held pp, and that
			// slot is removed.
			if (niz[aa] + 1 == pp) {
				// Moves every later slot one place left and decrements it. For [1, 3, 5, 0] with
				// pp 3, the array becomes [1, 4, -1, 0]. The loop skips values below pp - 1
				// without moving them, so it relies on later slots holding larger positions, as
				// buckets filled in ascending order do.
				for (int i = aa; i <= niz.GetUpperBound(0) - 1; i++) {
                    if (niz[i] + 1 < pp)
                        continue;
					niz[i] = niz[i + 1];
					niz[i]--;
				}
		        
				// Cuts off one slot, and the free slot, which the loop moved in and decremented to
				// -1, is reset to 0. The example ends as [1, 4, 0]. The return is safe because the
				// inner loop has already renumbered everything after the removed slot.
				System.Array.Resize(ref niz, niz.GetUpperBound(0));
				niz[niz.GetUpperBound(0)] = 0;
				return;
			}
		}
	}

	/// <summary>
	/// Takes a removed entry's position PP out of all 38 buckets, including nista and num. Every
	/// bucket is visited, not just the one holding PP, because positions above PP in any bucket
	/// must drop by one. Each bucket is handled on its own, so the order of the cases does not
	/// change the result.
	/// </summary>
	public void Brisi(int PP)
	{
		for (int aa = 0; aa <= 37; aa++) {
			switch (aa) {
				case 0:
					Brisanje(ref a, PP);
					break;
				case 1:
					Brisanje(ref b, PP);
					break;
				case 2:
					Brisanje(ref c, PP);
					break;
				case 3:
					Brisanje(ref d, PP);
					break;
				case 4:
					Brisanje(ref e, PP);
					break;
				case 5:
					Brisanje(ref f, PP);
					break;
				case 6:
					Brisanje(ref g, PP);
					break;
				case 7:
					Brisanje(ref h, PP);
					break;
				case 8:
					Brisanje(ref i, PP);
					break;
				case 9:
					Brisanje(ref j, PP);
					break;
				case 10:
					Brisanje(ref k, PP);
					break;
				case 11:
					Brisanje(ref l, PP);
					break;
				case 12:
					Brisanje(ref m, PP);
					break;
				case 13:
					Brisanje(ref n, PP);
					break;
				case 14:
					Brisanje(ref o, PP);
					break;
				case 15:
					Brisanje(ref p, PP);
					break;
				case 16:
					Brisanje(ref q, PP);
					break;
				case 17:
					Brisanje(ref r, PP);
					break;
				case 18:
					Brisanje(ref s, PP);
					break;
				case 19:
					Brisanje(ref t, PP);
					break;
				case 20:
					Brisanje(ref u, PP);
					break;
				case 21:
					Brisanje(ref v, PP);
					break;
				case 22:
					Brisanje(ref w, PP);
					break;
				case 23:
					Brisanje(ref x, PP);
					break;
				case 24:
					Brisanje(ref y, PP);
					break;
				case 25:
					Brisanje(ref z, PP);
					break;
				case 26:
					Brisanje(ref nla, PP);
					break;
				case 27:
					Brisanje(ref jdn, PP);
					break;
				case 28:
					Brisanje(ref dva, PP);
					break;
				case 29:
					Brisanje(ref tri, PP);
					break;
				case 30:
					Brisanje(ref ctr, PP);
					break;
				case 31:
					Brisanje(ref pet, PP);
					break;
				case 32:
					Brisanje(ref sst, PP);
					break;
				case 33:
					Brisanje(ref sem, PP);
					break;
				case 34:
					Brisanje(ref oam, PP);
					break;
				case 35:
					Brisanje(ref dvt, PP);
					break;
				case 36:
					Brisanje(ref num, PP);
					break;
				case 37:
					Brisanje(ref nista, PP);
					break;
			}
		}
	}

	}
}
