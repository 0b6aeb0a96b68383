/*
 * Tests the HackProof wrappers for int, float, bool and clamped int, each registered under a tag
 * string. Calling Set with false leaves the tag's hash stale, so every value under that tag throws
 * SecurityException on Get until UpdateHashWithTag rehashes it, while other tags read normally.
 * Further tests check that a collected value is unregistered and that DescribeAllManageVariables
 * writes a line for each tag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using Xunit;

// The engine's host and the game's singletons are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HackProofTests
{
    [Fact]
    public void ValuesSetAndReadBack()
    {
        HackProofInt lInt = new HackProofInt(-42, "Values");
        HackProofFloat lFloat = new HackProofFloat(2.5f, "Values");
        HackProofBool lBool = new HackProofBool(true, "Values");
        lInt.Set(7);
        Assert.Equal(7, lInt.Get());
        Assert.Equal(2.5f, lFloat.Get());
        Assert.True(lBool.Get());
    }

    [Fact]
    public void ChangeWithoutRehashFailsEveryValueOfTheTagUntilUpdateHashWithTag()
    {
        HackProofInt lChanged = new HackProofInt(1, "Guarded");
        HackProofFloat lOther = new HackProofFloat(1f, "Guarded");
        HackProofInt lElsewhere = new HackProofInt(3, "Unrelated");
        // False skips rehashing, which makes the whole "Guarded" tag fail its check.
        lChanged.Set(500, false);
        Assert.Throws<SecurityException>(() => lOther.Get());
        Assert.Equal(3, lElsewhere.Get());
        HackProof.UpdateHashWithTag("Guarded");
        Assert.Equal(500, lChanged.Get());
        // GenerateDummyException throws SecurityException whatever the state.
        Assert.Throws<SecurityException>(() => HackProof.GenerateDummyException());
    }

    [Fact]
    public void MinMaxIntClampsAndAddReturnsWhatWasApplied()
    {
        // The arguments are min, max and start; the start of 15 is clamped to 10.
        HackProofMinMaxInt lValue = new HackProofMinMaxInt(0, 10, 15, "MinMax");
        Assert.Equal(10, lValue.Get());
        lValue.Set(8);
        // 8 + 5 is clamped to 10, so Add returns the 2 actually applied; -30 then applies only
        // -10, ending at the minimum of 0.
        Assert.Equal(2, lValue.Add(5));
        Assert.Equal(-10, lValue.Add(-30));
        Assert.Equal(0, lValue.Get());

        HackProofMinMaxInt lWide = new HackProofMinMaxInt(0, int.MaxValue, int.MaxValue - 1, "MinMax");
        // The sum would overflow int, yet Add applies only 1 and stops at int.MaxValue.
        Assert.Equal(1, lWide.Add(5));
        Assert.Equal(int.MaxValue, lWide.Get());
    }

    [Fact]
    public void DroppedValueIsCollectedAndUnregisteredAndTheTagStillValidates()
    {
        HackProofInt lKept = new HackProofInt(5, "Dropped");
        WeakReference lDropped = NewDropped();
        GC.Collect();
        Assert.False(lDropped.IsAlive);
        // Waiting for finalizers lets the dropped value unregister before the kept value on the
        // same tag is checked.
        GC.WaitForPendingFinalizers();
        Assert.Equal(5, lKept.Get());
        Assert.Contains("2 : Dropped", Capture.Console(() => HackProof.DescribeAllManageVariables()));
    }

    /// <summary>
    /// No inlining, so no reference to the new value survives in the caller's frame to keep it from
    /// being collected.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static WeakReference NewDropped()
    {
        return new WeakReference(new HackProofInt(7, "Dropped"));
    }

    [Fact]
    public void DescribeAllManageVariablesPrintsEachTagsCount()
    {
        new HackProofBool(false, "Described");
        string lOutput = Capture.Console(() => HackProof.DescribeAllManageVariables());
        Assert.Contains("2 : Described", lOutput);
    }
}
