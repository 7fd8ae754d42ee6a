/*
 * Holds width, length and height; cheese grading compares each one against its minimum separately.
 */
namespace ObjectsWorld_01
{
    class Size
    {
        public double W;
        public double L;
        public double H;
        
        public Size(double W, double L, double H)
        {
            this.W = W;
            this.L = L; 
            this.H = H;
        }
    }
}
