/*
 * Checks the warehouse sample's cheese and sausage pricing: grade and price from weight, width,
 * taste and colour, and expiry by date. It also checks that a full warehouse's income falls as
 * dates pass, counts Main's output per date, and ends with a derived field hiding the base one.
 */
using ObjectsWorld_01;
using Xunit;

public class WarehouseTests
{
    /// <summary>
    /// Fixes the other two sizes at 40 and 17 and the third argument at 10, so cases differ only in
    /// weight, width, taste and colour.
    /// </summary>
    static Parmesan Parmesan(double kg, double width, Taste taste = Taste.parmesan, Color color = Color.yellow)
    {
        return new Parmesan(kg, new Size(width, 40, 17), 10, taste, color);
    }

    [Fact]
    public void IncomeFallsAsProductsExpireUntilOnlyDruzhbaIsLeft()
    {
        // The counters are static and grow with every product any test makes, so only their change
        // across AddProduction(0) gives this warehouse's counts.
        int edam = Edam.counter, druzhba = Druzhba_plavleny.counter;
        Warehouse W = new Warehouse();
        W.AddProduction(0);
        edam = Edam.counter - edam;
        druzhba = Druzhba_plavleny.counter - druzhba;

        long first = W.CountPerspectiv(30);
        Assert.Equal(edam, W.OK_counter);
        long previous = first;
        for (int D = 32; D < 200; D = D + 2)
        {
            long income = W.CountPerspectiv(D);
            Assert.True(income <= previous);
            previous = income;
        }
        // By date 200 everything but the Druzhba has expired, and the income then equals the
        // number of Druzhba made.
        Assert.Equal(druzhba, W.CountPerspectiv(200));
        Assert.Equal(0, W.OK_counter);
        Assert.True(first > druzhba);
    }

    [Fact]
    public void MainPrintsOneLinePerDate()
    {
        Assert.Equal(85, Programs.Run(typeof(Program), "Day ").Length);
    }

    [Fact]
    public void CheeseLosesAGradePerDefectAndGoesToGarbageOnWrongTasteOrColour()
    {
        Parmesan full = Parmesan(25, 35);
        Assert.Equal(Sort.super, full.sort);
        // 25 kg earns 15000 per kg. One defect, weight 23 or width 32, drops a grade and pays 90%:
        // 23 × 13500 = 310500. Both defects pay 30%: 23 × 4500 = 103500.
        Assert.Equal(375000, full.price);
        Parmesan light = Parmesan(23, 35);
        Assert.Equal(Sort.normal, light.sort);
        Assert.Equal(310500, light.price);
        Assert.Equal(337500, Parmesan(25, 32).price);
        Parmesan lightAndNarrow = Parmesan(23, 32);
        Assert.Equal(Sort.noncondition, lightAndNarrow.sort);
        Assert.Equal(103500, lightAndNarrow.price);
        Parmesan wrongTaste = Parmesan(25, 35, Taste.edam);
        Assert.Equal(Sort.garbage, wrongTaste.sort);
        Assert.Equal(0, wrongTaste.price);
        Assert.Equal(0, Parmesan(25, 35, Taste.parmesan, Color.white).price);

        Assert.Equal(12000, new Edam(8, new Size(22, 25, 30), 0, Taste.edam, Color.yellow).price);
        // Druzhba costs 100 whatever its weight or colour.
        Assert.Equal(100, new Druzhba_plavleny(0.1, new Size(6, 10, 2), 0, Taste.hot_dog, Color.lightgreen).price);
        Assert.Equal(100, new Druzhba_plavleny(5, new Size(6, 10, 2), 0, Taste.hot_dog, Color.white).price);
    }

    [Fact]
    public void SausageIsPricedByWeightUnlessTasteOrColourIsWrong()
    {
        // Salame pays 10000 per kg and Cervelat 9000, so 0.8 kg gives 8000 and 1.2 kg gives 10800.
        Assert.Equal(8000, new Salame(0.8, 0, Taste.salame, Color.red).price);
        Assert.Equal(10800, new Cervelat(1.2, 0, Taste.cervelat, Color.red).price);
        Assert.Equal(0, new Cervelat(1.2, 0, Taste.salame, Color.red).price);
        Assert.Equal(0, new Salame(0.8, 0, Taste.salame, Color.white).price);
    }

    [Fact]
    public void ProductsExpireTheDayAfterTheirTerm()
    {
        Parmesan cheese = Parmesan(25, 35);
        // Built with 10, the Parmesan is still good on 40 and expired on 41, while the Salame
        // built with 10 lasts to 55.
        cheese.Testing(40);
        Assert.True(cheese.isOK);
        Assert.Equal(375000, cheese.price);
        cheese.Testing(41);
        Assert.False(cheese.isOK);
        Assert.Equal(0, cheese.price);

        Salame sausage = new Salame(0.8, 10, Taste.salame, Color.red);
        sausage.Testing(55);
        Assert.Equal(8000, sausage.price);
        sausage.Testing(56);
        Assert.False(sausage.isOK);
        Assert.Equal(0, sausage.price);

        Druzhba_plavleny druzhba = new Druzhba_plavleny(0.1, new Size(6, 10, 2), 10, Taste.hot_dog, Color.lightgreen);
        druzhba.Testing(10000);
        Assert.True(druzhba.isOK);
        Assert.Equal(100, druzhba.price);
    }

    [Fact]
    public void DerivedFieldHidesTheBaseOne()
    {
        TestClass_C c = new TestClass_C();
        Assert.Equal(1, c.D1);
        Assert.Equal(0, ((TestClass_B)c).D1);
        Assert.Equal(0, c.F2());
    }
}
