/*
 * Exercises the calculation rules directly, without any window. It covers TurnData's conversions
 * between percentages and volumes, its car-equivalent factors, and several UnderPassFuns formulas.
 * For the right-through lane group, NgTr and the inline sum in the getSi_TR2 test rebuild a
 * logistic network from the per-unit values, using coefficients held in the test. Those tests
 * therefore check the direction and bounds of the results rather than exact values.
 */
using System;
using UNDERPASS;
using Xunit;

public class RulesTests
{
    [Fact]
    public void PercentageModeDerivesVolumesFromTheTotal()
    {
        // 30% of 1500 gives 450, 15% gives 225 and 1% gives 15, while VTotal keeps the given 1500.
        TurnData d = new TurnData { IsPercentageMode = true, VTotal = 1500, ThroughMotoPercent = 30, RightCarPercent = 15, LeftBusPercent = 1 };
        Assert.Equal(450, d.ThroughMotoVolume);
        Assert.Equal(225, d.RightCarVolume);
        Assert.Equal(15, d.LeftBusVolume);
        Assert.Equal(1500, d.VTotal);
    }

    [Fact]
    public void VolumeModeDerivesPercentsAndTotalFromTheVolumes()
    {
        // The assigned VTotal of 99 is overridden: the total becomes 300 + 500 + 200 = 1000, so
        // 300 is 30% and 200 is 20%.
        TurnData d = new TurnData { IsPercentageMode = false, VTotal = 99, ThroughMotoVolume = 300, ThroughCarVolume = 500, RightMotoVolume = 200 };
        Assert.Equal(1000, d.VTotal);
        Assert.Equal(30, d.ThroughMotoPercent);
        Assert.Equal(20, d.RightMotoPercent);
        // A fresh TurnData with no volumes reports 0 rather than failing on a zero total.
        Assert.Equal(0, new TurnData().LeftCarPercent);
    }

    [Fact]
    public void FactorsAreCarEquivalentsWithTheThroughBusOfCalT()
    {
        TurnData d = new TurnData();
        // Through cars are the unit of 1, and through buses count as 1.7 cars.
        Assert.Equal(1f, d.ThroughCarFactor());
        Assert.Equal(1.7f, d.ThroughBusFactor());
        Assert.True(d.ThroughMotoFactor() < 1 && d.LeftMotoFactor() < 1);
        Assert.True(d.LeftCarFactor() >= 1 && d.LeftBusFactor() > d.LeftCarFactor());
    }

    /// <summary>
    /// Each of the four units is the logistic of getSi_TR(i, ...). Their weighted sum plus a bias
    /// goes through a logistic scaled by 140, so the result always lies strictly between 0 and 140.
    /// </summary>
    static double NgTr(float g, float w, TurnData d)
    {
        Func<int, double> s = i => 1 / (1 + Math.Exp(-UnderPassFuns.getSi_TR(i, g, w, d)));
        double t = -2.4821 * s(1) - 1.7453 * s(2) - 8.0 * s(3) + 10.848 * s(4) - 8.0618;
        return 140 / (1 + Math.Exp(-t));
    }

    [Fact]
    public void RightThroughDischargeRisesWithGreenAndWidthNearTheOtherLaneGroups()
    {
        TurnData d = new TurnData { IsPercentageMode = true, ThroughCarPercent = 70, RightCarPercent = 30 };
        Assert.True(NgTr(40, 3, d) > NgTr(20, 3, d));
        Assert.True(NgTr(30, 3.5f, d) > NgTr(30, 3f, d));
        // 0.21 + 0.426 × 30 = 12.99, so the result must fall between about 9.09 and 16.89.
        Assert.InRange(NgTr(30, 3, d), 0.7 * (0.21 + 0.426 * 30), 1.3 * (0.21 + 0.426 * 30));
        TurnData motos = new TurnData { IsPercentageMode = true, ThroughCarPercent = 30, RightMotoPercent = 70 };
        // Shifting the share from right-turning cars to right-turning motorcycles must lower the
        // discharge.
        Assert.True(NgTr(30, 3, motos) < NgTr(30, 3, d));
    }

    [Fact]
    public void MotorcyclesLeavingTheRightThroughLaneStayWithinTheirFormula()
    {
        TurnData d = new TurnData { IsPercentageMode = true, ThroughMotoPercent = 40, RightMotoPercent = 20, ThroughCarPercent = 40 };
        // Green times of 0 to 180 in steps of 30 give seven cases.
        for (int g = 0; g <= 180; g += 30)
        {
            double si = 2.7083 / (1 + Math.Exp(-UnderPassFuns.getSi_TR2(1, g, 3, d))) + 4.2891 / (1 + Math.Exp(-UnderPassFuns.getSi_TR2(2, g, 3, d)))
                - 0.6807 / (1 + Math.Exp(-UnderPassFuns.getSi_TR2(3, g, 3, d))) - 6.0287 / (1 + Math.Exp(-UnderPassFuns.getSi_TR2(4, g, 3, d))) - 0.5592;
            // A logistic scaled by 25 can only leave this range as NaN, so the check mainly guards
            // against getSi_TR2 producing NaN at some green time.
            Assert.InRange(25 / (1 + Math.Exp(-si)), 0, 25);
        }
        Assert.NotEqual(UnderPassFuns.getSi_TR2(1, 20, 3, d), UnderPassFuns.getSi_TR2(1, 60, 3, d));
        // Only units 1 to 4 exist; unit 5 throws ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => UnderPassFuns.getSi_TR2(5, 20, 3, d));
    }

    [Fact]
    public void WaitingAreaLossOnlyWithTheAreaAndGrowingWithIt()
    {
        // With the flag off the loss is exactly 0, whatever the other arguments.
        Assert.Equal(0f, UnderPassFuns.getMWT(false, 60, 5));
        Assert.True(UnderPassFuns.getMWT(true, 60, 5) > 0);
        Assert.True(UnderPassFuns.getMWT(true, 60, 10) > UnderPassFuns.getMWT(true, 60, 5));
        Assert.True(UnderPassFuns.getMWT(true, 90, 5) > UnderPassFuns.getMWT(true, 60, 5));
    }

    [Fact]
    public void BusStopParkingAndPedestrianFactorsFallWithTheirLoads()
    {
        // Each factor stays at or below 1 and falls as its load argument rises.
        Assert.True(UnderPassFuns.getF0(1) < UnderPassFuns.getF0(3) && UnderPassFuns.getF0(3) <= 1);
        Assert.True(UnderPassFuns.getBETA(80, 1) < UnderPassFuns.getBETA(10, 1) && UnderPassFuns.getBETA(10, 1) <= 1);
        Assert.True(UnderPassFuns.getBETA(70, 2) < UnderPassFuns.getBETA(0, 2));
        Assert.Equal(1f, UnderPassFuns.getBETA(0, 2));
        Assert.True(UnderPassFuns.getFS(1, 60) < UnderPassFuns.getFS(1, 0) && UnderPassFuns.getFS(1, 0) <= 1);
        Assert.True(UnderPassFuns.getFS(3, 30) > UnderPassFuns.getFS(1, 30));
        // Even an extreme second argument keeps the factor above 0.
        Assert.True(UnderPassFuns.getFS(1, 100000) > 0);
        TurnData left = new TurnData { IsPercentageMode = true, LaneType = TurnData.TurnTypes.LeftThrough, LeftCarPercent = 40, ThroughCarPercent = 60 };
        // With a first argument of 0 the factor is exactly 1; a RightThrough group of through cars
        // only stays at 1 even at 300.
        Assert.Equal(1, UnderPassFuns.getFP(0, 3, left));
        Assert.True(UnderPassFuns.getFP(300, 3, left) < UnderPassFuns.getFP(100, 3, left));
        Assert.True(UnderPassFuns.getFP(300, 3, left) > 0);
        TurnData right = new TurnData { IsPercentageMode = true, LaneType = TurnData.TurnTypes.RightThrough, ThroughCarPercent = 100 };
        Assert.Equal(1, UnderPassFuns.getFP(300, 3, right));
        // Bus shares of 3% and 2% give 0.05, compared to six decimal places.
        Assert.Equal(0.05, UnderPassFuns.getP(new TurnData { IsPercentageMode = true, ThroughBusPercent = 3, RightBusPercent = 2 }), 6);
    }
}
