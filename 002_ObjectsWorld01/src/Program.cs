using System;

namespace ObjectsWorld_01
{
    class Program
    {
        static void Main(string[] args)
        {

            int Date = 0;
            Warehouse W = new Warehouse();
            W.AddProduction(Date);


            // Dates step by two from 30; with terms of 30 and 45 plus up to 15 days offset, all
            // cheeses and sausages have expired by day 61.
            for(int D = 30; D < 200; D= D +2)
            {
                long colvo = W.CountPerspectiv(D);
                Console.WriteLine("Day {0}: income {1}, Edam OK {2}", D, colvo, W.OK_counter);
            }
        }        
    }
    enum Sort
    {
        /// <summary>
        /// The order matters: grading subtracts one per defect, so super, normal, noncondition,
        /// garbage must stay adjacent and ascending.
        /// </summary>
        unknown = 0, garbage, noncondition, normal, super
    }
    enum Taste     // это общие параметры по сортам, на случай если не указаны конкретные 
                   // ну и чтобы лишний раз определять по 1 параметру, а не по 2,3а то и 4ём
    {
        unknown = 0, parmesan, edam, cheddar, roquefort, salame, cervelat, hot_dog
    }

    enum Color
    {
        unknown = 0, yellow, white, red, deepred, lightgreen
    }
}
