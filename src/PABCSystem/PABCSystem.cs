/*
 * Gives programs array-bound, rounding and trigonometry helpers plus a shared settings dictionary;
 * Initialize reads that dictionary to set the current thread's culture, so its full_locale entry
 * must be filled before the call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace PABCSystem {
	public static class PABCSystem {
		
		
		public static bool IsConsoleApplication;
		
		
		public static Dictionary<string, string> __CONFIG__ = new Dictionary<string, string>();
		
		
		
		/// <summary>
		/// A half goes away from zero: 2.5 gives 3 and -2.5 gives -3.
		/// </summary>
		public static long Round(double x) {
			return (long)Math.Round(x, MidpointRounding.AwayFromZero);
		}
		
		
		
		public static int Length(Array a) {
			return a.Length;
		}
		
		
		
		public static int Low(Array a) {
			return 0;
		}
		
		
		
		/// <summary>
		/// An empty array gives -1, so a loop from Low to High runs no times.
		/// </summary>
		public static int High(Array a) {
			return a.Length - 1;
		}
		
		
		
		public static double Sin(double x) {
			return Math.Sin(x);
		}
		
		
		
		public static double Cos(double x) {
			return Math.Cos(x);
		}
		
		
		
		public static double Tan(double x) {
			return Math.Tan(x);
		}
	}
}

namespace PABCSystem_implementation______ {
	public static class PABCSystem_implementation______ {
		
		
		
		public static void Initialize() {
			// A missing full_locale key throws KeyNotFoundException, and the culture stays
			// unchanged.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(PABCSystem.PABCSystem.__CONFIG__["full_locale"]);
		}
	}
}
