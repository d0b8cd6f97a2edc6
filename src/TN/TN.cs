using System.Windows.Forms;
using System;
using System.Linq;
namespace TN
{
    class TN
    {
		/// <summary>
		/// Scans one bucket of indices, starting at PP, and returns the first item that matches.
		/// With cont false it wants an exact match and with cont true a substring match. Returns -1
		/// if nothing matches.
		/// </summary>
		public long TraziNiz(string Sta, ref int[] nizz, ref ListBox lst, ref int[] niz, ref bool cont, string prvi, ref int PP)
        {
			// After Brisi shrinks the bucket PP can stand past its end; the search then starts
			// again from the top, as it does after the last slot.
			if (PP >= nizz.GetUpperBound(0)) {
				PP = 0;
			}
			for (int a = PP; a < nizz.GetUpperBound(0); a++) {
				string b = lst.Items[niz[nizz[a]]].ToString().ToLower();
				// PP wraps to 0 once it reaches the second-last slot, so the next call starts the
				// bucket again from the top.
				if (PP == nizz.GetUpperBound(0) - 1) {
					PP = 0;
				}
				else {
					PP = a + 1;
				}
				if (cont == false) {
					if (Sta == b) {
						return niz[nizz[a]];
					}
				}
				else {
					if (b.Contains(Sta)) {
						return niz[nizz[a]];
					}
				}
			}
			return -1;
        }
    }
}
