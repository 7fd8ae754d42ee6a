/*
 * Builds a Parmesan, graded by Cheese.FirstTesting against a 25 kg minimum, a 35×40×15 minimum
 * size, Parmesan taste and yellow colour. It is then priced at 15000 per kg and counted in the
 * shared counter.
 */
namespace ObjectsWorld_01
{
    class Parmesan : Cheese
    {
        private static double minWeight = 25;
        private static Size minSize = new Size(35, 40, 15);
        private static Taste must_be_taste = Taste.parmesan;
        private static Color must_be_color = Color.yellow;

        public static int price_of_Kg = 15000;
        public static int counter = 0;

        public Parmesan(double realWeight, Size realSize,
                        int thisDate,
                        Taste taste, Color color) : base ()
        {
            FirstTesting(realWeight, realSize, thisDate, taste, color, minWeight, minSize, must_be_taste, must_be_color);

            SetPrice(price_of_Kg);
            counter++;

        }
    }
}
