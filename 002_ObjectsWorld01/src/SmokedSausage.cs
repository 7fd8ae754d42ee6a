/*
 * Grades smoked sausages by taste and colour only, prices them only at the top grade, and expires
 * them 45 days after production.
 */
namespace ObjectsWorld_01
{
    class SmokedSausage : BaseObject
    {
        public static int realizationTerm = 45;

        public SmokedSausage() : base()
        {
          
        }

        public void FirstTesting(double realWeight, int thisDate,
                                Taste taste, Color color,
                                Taste must_be_taste, Color must_be_color)
        {
            // Fields are set directly rather than through SetParameters, so size stays null for
            // sausages.
            weight = realWeight;            
            productionDate = thisDate;
            this.taste = taste;
            this.color = color;
            sort = Sort.super;
            if (taste != must_be_taste)
                sort = Sort.garbage;
            if (color != must_be_color)
                sort = Sort.garbage;
        }
        /// <summary>
        /// Any grade below super, including a taste or colour mismatch, makes the item worth 0.
        /// </summary>
        public virtual void SetPrice(int price_of_Kg)
        {
            price = (int)(price_of_Kg * weight);
            if (sort != Sort.super)
                price = 0;
        }
        public override void Testing(int thisDate)
        {
            if (thisDate > productionDate + realizationTerm)
            {
                isOK = false;
                price = 0;
            }
        }
        }
}
