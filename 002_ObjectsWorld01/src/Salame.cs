/*
 * Builds a salame: the smoked-sausage check grades it against salame taste and red colour, then
 * prices it at 10000 per kg (0.8 kg at super gives 8000) and counts it.
 */
namespace ObjectsWorld_01
{
    class Salame : SmokedSausage
    {
        protected static Taste must_be_taste = Taste.salame;
        protected static Color must_be_color = Color.red;

        public static int price_of_Kg = 10000;
        public static int counter = 0;

        public Salame(double realWeight, int thisDate, 
                      Taste taste, Color color) : base ()
        {
            FirstTesting(realWeight, thisDate, taste, color, must_be_taste, must_be_color);
            SetPrice(price_of_Kg);
            counter++;
        }      
    }
}
