/*
 * Builds a cervelat: the smoked-sausage check grades it against cervelat taste and red colour,
 * then prices it at 9000 per kg (1.2 kg at super gives 10800) and counts it.
 */
namespace ObjectsWorld_01
{
    class Cervelat : SmokedSausage
    {
        protected static Taste must_be_taste = Taste.cervelat;
        protected static Color must_be_color = Color.red;

        public static int price_of_Kg = 9000;
        public static int counter = 0;

        public Cervelat(double realWeight, int thisDate, 
                    Taste taste, Color color) : base ()
        {
            FirstTesting(realWeight, thisDate, taste, color, must_be_taste, must_be_color);
            SetPrice(price_of_Kg);
            counter++;
        }
    }
}
