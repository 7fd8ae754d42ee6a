/*
 * Grades and prices cheeses against per-variety minimums, and expires them 30 days after
 * production. Subclass constructors call FirstTesting and then SetPrice, and Warehouse later calls
 * Testing with the current day.
 */
namespace ObjectsWorld_01
{
    class Cheese : BaseObject
    {
        public static int realizationTerm = 30;

        public Cheese() :  base ()
        {
         
        }
        /// <summary>
        /// SetParameters starts the grade at super, a weight shortfall lowers it one step and any
        /// dimension below its minimum lowers another, so both together give noncondition; a wrong
        /// taste or colour then forces garbage.
        /// </summary>
        public void FirstTesting(double realWeight, Size realSize,
                                int thisDate,
                                Taste taste, Color color,
                                double minWeight, Size minSize,
                                Taste must_be_taste, Color must_be_color)
        {
            SetParameters(realWeight, realSize, thisDate, taste, color);
            if (realWeight < minWeight)
                sort = sort - 1;
            if (realSize.W < minSize.W ||
                realSize.L < minSize.L ||
                realSize.H < minSize.H)
                sort = sort - 1;
            if (taste != must_be_taste)
                sort = Sort.garbage;
            if (color != must_be_color)
                sort = Sort.garbage;
        }
        public virtual void SetPrice(int price_of_Kg)
        {
            if (sort == Sort.unknown)  // для наглядности, т.к. есть ещё другие разделы в Switch
            {
                price = 0;
            }
            else
            {
                // The per-kg rate times weight is cut by grade: Edam 5000 × 9 kg gives 45000,
                // which becomes 40500 at normal and stays 45000 at super.
                price = (int)(price_of_Kg * weight);
                switch (sort)

                {
                    case Sort.normal:
                        price = (int)(price * 0.9);
                        break;
                    case Sort.noncondition:
                        price = (int)(price * 0.3);
                        break;
                    case Sort.garbage:
                        price = 0;
                        break;
                    default:
                        break;
                }

            }
        }
        /// <summary>
        /// Once the day passes production plus 30, the item is marked not OK and priced 0. Nothing
        /// restores it, so later calls keep it at 0.
        /// </summary>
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
