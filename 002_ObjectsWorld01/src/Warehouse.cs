/*
 * Fills a fixed stock of 100 random products, then values the stock for a given day. AddProduction
 * must run first, because CountPerspectiv calls Testing on every slot. Testing can permanently
 * zero expired prices, so each result depends on the days passed in earlier calls.
 */
using System;

namespace ObjectsWorld_01
{
    class Warehouse
    {
        BaseObject[] foodList = new BaseObject[100];
        public int OK_counter = 0;

        public void AddProduction(int BaseDate)
        {
            int seed = (int)DateTime.Now.Ticks;
            Random R = new Random(seed);


            for (int i = 0; i < foodList.Length; i++)
            {
                BaseObject food = null;
                // R.Next() is non-negative, so N runs 0–19: 0 is Parmesan, 1 Edam, 2–3 Salame, 4–6
                // Cervelat, and 7–19 Druzhba, which is 13 of 20 draws.
                int N = R.Next() % 20;
                // dN (0–4) and Ws (0–7) spread cheese weight and width around each minimum, and T
                // (0–15) offsets the production date.
                int dN = R.Next() % 5;
                int Ws = R.Next() % 8;
                int T = R.Next() % 16;
                switch (N)
                {
                    case 0:
                        // Weight 23–27 against a 25 minimum and width 32–39 against 35, so some
                        // items lose one or two grades.
                        int Parmesan_Weight = 23 + dN;
                        Size Parmesan_Size = new Size(32 + Ws, 40, 17);
                        food = new Parmesan(Parmesan_Weight, Parmesan_Size, BaseDate + T, Taste.parmesan, Color.yellow);
                        break;

                    case 1:
                        int Edam_Weight = 8 + dN;
                        Size Edam_Size = new Size(22 + Ws, 25, 30);
                        food = new Edam(Edam_Weight, Edam_Size, BaseDate + T, Taste.edam, Color.yellow);
                        break;

                    case 2:
                    case 3:
                        double Salame_Kg = 0.8;
                        food = new Salame(Salame_Kg, BaseDate + T, Taste.salame, Color.red);
                        break;

                    case 4:
                    case 5:
                    case 6:
                        double Cervelat_Kg = 1.2;
                        food = new Cervelat(Cervelat_Kg, BaseDate + T, Taste.cervelat, Color.red);
                        break;
                    case 7:
                    default:
                        double Druzhba_Kg = 0.1;
                        Size Druzhba_Size = new Size(6, 10, 2);
                        food = new Druzhba_plavleny(Druzhba_Kg, Druzhba_Size, BaseDate + T, Taste.hot_dog, Color.lightgreen);
                        break;
                }
                foodList[i] = food;
            }
        }
        
        public long CountPerspectiv(int Date)
        {
            OK_counter = 0;
            decimal income = 0;
            foreach (BaseObject TestObject in foodList)
            {
                TestObject.Testing(Date);
                income = income + TestObject.price;
                Type type = TestObject.GetType();
                // The type name must match exactly, so only Edam instances count toward
                // OK_counter.
                if (type.Name == "Edam")
                    if (TestObject.isOK == true)
                        OK_counter++;
            }
            // The cast applies to income before the integer division, so the sum is truncated to
            // hundreds: 123456 gives 1234.
            return (long)income / 100;
        }
    }
}
