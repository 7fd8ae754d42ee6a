/*
 * Creates four TestClass objects and prints their IDs next to a compile-time constant and a static
 * readonly value.
 */
using System;

namespace ReadOnly
{
    class Program
    {
        static void Main(string[] args)
        {
            // Calling a static member first runs the static constructor, which sets Dro to 4321.
            TestClass.F2();

            TestClass tc1 = new TestClass();
            int  x = tc1.ObjectID;

            // The const is fixed at compile time, so x becomes 1234.
            x = TestClass.Dconst;

            TestClass tc2 = new TestClass();
            TestClass tc3 = new TestClass();
            TestClass tc4 = new TestClass();
            Console.WriteLine("IDs {0} {1} {2} {3}, x = {4}, Dro = {5}",
                              tc1.ObjectID, tc2.ObjectID, tc3.ObjectID, tc4.ObjectID, x, TestClass.Dro);
        }
    }

    class TestClass
    {
        public const int Dconst = 1234;
        public static readonly int Dro;
        public readonly int ObjectID;
        static  int ObjectCounter;

        static TestClass()
        {
            ObjectCounter = 0;
            Dro = 4321;
        }

        public TestClass()
        {
            // Post-increment assigns the old count, so the four objects get IDs 0, 1, 2, 3.
            ObjectID = ObjectCounter++;
        }

        public void F1() { }
        public static void F2() { }
    }
}
