/*
 * Estimates definite integrals over [0, 10] with the composite trapezium rule for x², x³ and
 * cos(πx/7)/(x+1), each passed to Integral.Trapezium as a delegate. Main doubles the interval
 * count and prints each estimate with its change from the previous one.
 */
using System;

namespace trapezium
{
    delegate double DelegateFunction(double X);
    class MyFunctions
    {
        public static double sqr(double X)
        {
            return X * X;
        }
        public static double qube(double X)
        {
            return X * X * X;
        }
    }

    class Integral
    {
        public static double Trapezium(DelegateFunction F, double Xmin,
                                       double Xmax, int Nintervals)
        {
            double h = (Xmax - Xmin) / Nintervals;
            double x = Xmin;
            // Endpoints get weight 1 and interior points weight 2; for example, sqr on [0,10] with
            // N=2 gives h=5 and (0+100+2·25)·5/2 = 375.
            double result = F(Xmin) + F(Xmax);

            for (int i = 1; i < Nintervals; i++)
                result += 2 * F(x += h);
            return result * h / 2;
        }
    }

    class Program
    {
        static double MyF(double X)
        {
            return Math.Cos(Math.PI * X / 7) / (X + 1);
        }

        static void Main(string[] args)
        {
            // Starting at zero makes the first reported error equal the N=2 estimate itself.
            double result1 = 0, result2 = 0, result3 = 0;
            double resultPrev1, resultPrev2, resultPrev3, err1, err2, err3;
            double a = 0.0, b = 10.0;//границы интегрирования
            DelegateFunction F1 = new DelegateFunction(MyFunctions.sqr);
            DelegateFunction F2 = new DelegateFunction(MyFunctions.qube);
            DelegateFunction F3 = MyF;
            // The last N is 524288.
            for (int N = 2; N < 1000000; N *= 2)
            {
                resultPrev1 = result1;
                resultPrev2 = result2;
                resultPrev3 = result3;
                result1 = Integral.Trapezium(F1, a, b, N);
                result2 = Integral.Trapezium(F2, a, b, N);
                result3 = Integral.Trapezium(F3, a, b, N);
                err1 = Math.Abs(result1 - resultPrev1);
                err2 = Math.Abs(result2 - resultPrev2);
                err3 = Math.Abs(result3 - resultPrev3);
                Console.WriteLine("N = {0}: results {1}, {2}, {3}; errors {4}, {5}, {6}",
                                  N, result1, result2, result3, err1, err2, err3);
            }
        }
    }
}
