using System.Collections.Generic;
using System.Reflection;
using Xunit;

public class CreateRuleTests
{
    // Enough draws that a kind with odds of one in eight is not missed by chance.
    const int Draws = 400;

    // Does the engine's part, as the example does: create the component and call its Awake.
    static CreateRule Wake()
    {
        var rule = new CreateRule();
        typeof(CreateRule).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rule, null);
        return rule;
    }

    static SortedSet<int> KindsOf(CreateRule rule, int level)
    {
        var kinds = new SortedSet<int>();
        for (int i = 0; i < Draws; i++)
        {
            kinds.Add(rule.ObstacleCreateRule(level));
        }
        return kinds;
    }

    [Fact]
    public void WokenInstanceAnswersWithTheLevelsKind()
    {
        var rule = Wake();

        Assert.Same(rule, CreateRule.Instance);
        Assert.Equal(0, CreateRule.Instance.ObstacleCreateRule(2));
    }

    [Fact]
    public void EighthFlagGivesKindSix()
    {
        Assert.Equal(new[] { 6 }, KindsOf(Wake(), 1));
    }

    [Fact]
    public void CountAboveRequiredDrawsFromBothPools()
    {
        Assert.Equal(new[] { 0, 1, 6, 7 }, KindsOf(Wake(), 81));
    }

    [Fact]
    public void CountNotAboveRequiredNeverUsesOptionalPool()
    {
        // Level 9 has no optional kinds, so a draw from the optional pool would throw.
        Assert.Equal(new[] { 0, 1, 6 }, KindsOf(Wake(), 9));
    }

    [Fact]
    public void LevelsOutsideTheTableGiveEveryKind()
    {
        var rule = Wake();
        foreach (int level in new[] { 0, -3, 300 })
        {
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, KindsOf(rule, level));
        }
    }

    [Fact]
    public void PoolsStartEmptyAtEachCall()
    {
        var rule = Wake();
        for (int i = 0; i < Draws; i++)
        {
            rule.ObstacleCreateRule(81);
            Assert.Equal(6, rule.ObstacleCreateRule(1));
        }
    }
}
