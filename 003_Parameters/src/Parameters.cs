/*
 * Main calls each Test method with fields and literals to show how C# passes integers, arrays,
 * structs and classes, then prints the results. Test methods either store into Accum, return a
 * value, or change what the caller passed.
 */
using System;

namespace Parameters {
	class Program {
		static int D1 = 100, D2 = 200;
		static int Result;

		static int[] A = new int [] {1,2,3,4,5};

		static void Main(string[] args) {

			// Passing parameters

			Test t = new Test ();

			t.F1 (30);
			t.F1 (D1);
			t.F1 (D1 + 2*D2);
			t.F2 (5, D2 + 2);

			t.T1 = 20;
			t.F1 (30);
			// F1 multiplies by the instance field T1, now 20, so x is 600.
			int x = t.Accum;

			Result  = t.F2 (5, D2 + 2); 
			Result  = t.F3 (A);

			MyS s = t.F4 (A);
			MyC c = t.F5 (A);

			t.F6 (A);
			t.F7 (s, c);
			// With ref, the caller's own s changes: s.I becomes 16 and c.I becomes 17.
			t.F8 (ref s, c);
			t.F9 (out s, c);
			Console.WriteLine ("x = {0}, Result = {1}, s = {2} {3}, c = {4} {5}", x, Result, s.I, s.D, c.I, c.D);
		}
	}

	class Test {
		public int T1 = 10;
		static int T2 = 20;

		public int Accum;

		// Scalar value
		public void F1 (int Argument_1) {
			Accum = Argument_1 * T1;
		}

		// several scalar value parameters
		public int F2 (int Argument_1, int Argument_2) {
			Accum = Argument_1 + Argument_2;
			return Argument_1 * 1000 + Argument_2;
		}
		public int F3 (int[] Argument_1) { // array
			int accum = 0;
			foreach (int item in Argument_1)
				accum += item;
			return accum;
		}
		public MyS F4 (int[] Argument_1) { // struct
			MyS s = new MyS ();

			foreach (int item in Argument_1)
				s.I += item;

			s.D = s.I / 5.0;

			return s;
		}

		public MyC F5 (int[] Argument_1) { // class
			MyC s = new MyC ();

			foreach (int item in Argument_1)
				s.I += item;

			s.D = s.I / 5.0;

			return s;
		}		

		public void F6 (int[] Argument_1) {
			int n = Argument_1.Length;
			for (int i = 0; i < n; i++)
				Argument_1 [i]++;
		}

		public void F7 (MyS Argument_1, MyC Argument_2) { // struct and class 
			Argument_1.I++;
			Argument_2.I++;
		}
		public void F8 (ref MyS Argument_1, MyC Argument_2) { // struct and class 
			Argument_1.I++;
			Argument_2.I++;
		}

		public void F9 (out MyS Argument_1, MyC Argument_2) { // struct and class 
			// An out struct counts as assigned once both fields are set; with c.I 17 and c.D 3.0,
			// s becomes 1700 and 300.
			Argument_1.I = Argument_2.I * 100;
			Argument_1.D = Argument_2.D * 100;
		}
	}

	class MyC {
		public int I;
		public double D;
	}

	struct MyS {
		public int I;
		public double D;
	}
}
