/*
 * Builds an Edam, graded by Cheese.FirstTesting against a 10 kg minimum, a 25×25×30 minimum size,
 * Edam taste and yellow colour. It is then priced at 5000 per kg and counted in the shared
 * counter.
 */
namespace ObjectsWorld_01
{
    class Edam : Cheese
    {
        private static double minWeight = 10;
        private static  Size minSize = new Size(25, 25, 30);
        private static Taste must_be_taste = Taste.edam;
        private static Color must_be_color = Color.yellow;

        public static int price_of_Kg = 5000;
        public static int counter = 0;

        public Edam(double realWeight, Size realSize, int thisDate,
                    Taste taste, Color color) : base ()
        {
            FirstTesting(realWeight, realSize, thisDate, taste, color, minWeight, minSize, must_be_taste, must_be_color);

            SetPrice(price_of_Kg);
            counter++;
        }

    }
}
