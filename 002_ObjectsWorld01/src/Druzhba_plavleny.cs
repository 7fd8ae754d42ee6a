/*
 * Builds a processed cheese with its own FirstTesting and SetPrice, which hide the Cheese versions
 * rather than override them. Its Testing does nothing, so it never expires.
 */
namespace ObjectsWorld_01
{
    class Druzhba_plavleny : Cheese
    {
        private static double minWeight = 0.1;       
        private static Color must_be_color = Color.white;

        public static int counter = 0;
        public static int price_of_Kg = 1000;


        public Druzhba_plavleny(double realWeight, Size realSize,
                        int thisDate,
                        Taste taste, Color color) : base()
        {
            FirstTesting(realWeight, realSize, thisDate, taste, color);
            SetPrice(price_of_Kg);
            counter++;
        }
        public virtual void FirstTesting(double realWeight, Size realSize,
                                int thisDate,
                                Taste taste, Color color)
        {
            SetParameters(realWeight, realSize, thisDate, taste, color);
            // Grading starts at normal, so a light item and a wrong colour together drop it to
            // garbage; 0.1 kg passes because the comparison is strict.
            sort = Sort.normal;
            if (realWeight < minWeight)
                sort = sort - 1;
            if (color != must_be_color)
                sort = sort - 1;
        }
        public virtual void SetPrice(int price_of_Kg)            
        {
            // Price ignores weight and grade: 1000 × 0.1 gives 100 for every item.
            price = (int)(price_of_Kg * 0.1);
        }
        public override void Testing(int thisDate)
        {
        }
    }
}
