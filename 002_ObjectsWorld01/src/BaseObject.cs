/*
 * Holds the state every product shares: weight, size, taste, colour, price, grade, production date
 * and an OK flag. Subclasses fill it through SetParameters, then grade it, price it and later
 * expire it through Testing.
 */
namespace ObjectsWorld_01
{
    class BaseObject
    {
        public double weight;
        public Size size;
        public Color color;
        public Taste taste;
        public int price;
        public bool isOK;
        public Sort sort;
        public int productionDate;

        public BaseObject()
        {
            // New objects start valid and ungraded, and price stays 0 until a subclass sets it.
            isOK = true;
            sort = Sort.unknown;
        }
        public virtual void Testing(int thisDate)
        {

        }
        public void SetParameters(double realWeight, Size realSize, 
                                  int thisDate,
                                  Taste taste, Color color)
        {
            weight = realWeight;
            size = realSize;
            productionDate = thisDate;
            this.taste = taste;
            this.color = color;
            sort =  Sort.super;
        }
    }
}
