using System.Collections.Generic;
using System.Linq;
using Verse;
using Xunit;

public class QuiverTests
{
    static readonly List<ThingDef> defs = Program.LoadMod("../../../../src");

    static ThingDef Arrow(string name) => defs.Single(def => def.defName == "Quiver_Arrow" + name);

    [Fact]
    public void ModLoadsSevenArrowsWithTheirClasses()
    {
        Assert.Equal(7, defs.Select(def => def.GetType()).Distinct().Count());
        Assert.All(defs, def => Assert.Equal(def.GetType().Name.Replace("ThingDef", "Projectile"), def.thingClass.Name));
    }

    [Fact]
    public void FireArrowLightsItsCellOnceAndNotOnAMiss()
    {
        var map = new Map();
        var wall = new Thing { Label = "wall" };
        Messages.log.Clear();
        Program.Shoot(Arrow("Fire"), map, 1, wall);
        // The repeat shot at the same wall and cell must add neither a second fire nor a second
        // message, and the shot at x = 2 with a null target must add neither.
        Program.Shoot(Arrow("Fire"), map, 1, wall);
        Program.Shoot(Arrow("Fire"), map, 2, null);
        Assert.Equal(new[] { new IntVec3 { x = 1 } }, map.fires);
        Assert.Equal(new[] { "archer's fire arrow set wall alight." }, Messages.log);
    }

    [Theory]
    [InlineData("BeamElectron", "PsychicShock", 100, 0f, 0f)]
    [InlineData("BeamGrav", "CatatonicBreakdown", 200, .2f, .4f)]
    [InlineData("BeamProton", "Carcinoma", 300, .1f, .2f)]
    public void BeamGivesOnlyItsHediffToPawnsAtItsChance(string arrow, string hediff, int count, float min, float max)
    {
        ThingDef beam = Arrow(arrow);
        var pawn = new Pawn();
        Messages.log.Clear();
        for (int i = 0; i < 1000; i++)
        {
            Program.Shoot(beam, null, 0, pawn);
            Program.Shoot(beam, null, 0, new Thing());
            Program.Shoot(new ThingDef { thingClass = beam.thingClass }, null, 0, pawn);
        }
        List<Hediff> hediffs = pawn.health.hediffs;
        // Of the 3000 shots per case, only the 1000 aimed at the pawn with the loaded def may
        // count. For BeamElectron that means 100 hediffs, accepted within 40 to 160, each matched
        // by one message.
        Assert.InRange(hediffs.Count, count - 60, count + 60);
        Assert.Equal(hediffs.Count, Messages.log.Count);
        Assert.All(hediffs, h => Assert.True(h.def.defName == hediff && h.Severity >= min && h.Severity <= max));
    }
}
