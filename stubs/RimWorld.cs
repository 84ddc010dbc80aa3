// A plain stand-in for RimWorld: only what Quiver calls.
using System.Collections.Generic;
using Verse;

namespace UnityEngine
{
    class Placeholder
    {
    }
}

namespace Verse
{
    public class Def
    {
        public string defName;
    }

    public class ThingDef : Def
    {
        public System.Type thingClass;
    }

    public struct IntVec3
    {
        public int x, z;
    }

    public class Map
    {
        public HashSet<IntVec3> fires = new HashSet<IntVec3>();
    }

    public class Thing
    {
        public ThingDef def;
        public IntVec3 Position;
        public Map Map;
        public string Label;
    }

    public class Pawn : Thing
    {
        public Pawn_HealthTracker health = new Pawn_HealthTracker();
    }

    public class Pawn_HealthTracker
    {
        public List<Hediff> hediffs = new List<Hediff>();

        public void AddHediff(Hediff hediff, object part, object dinfo, object result) => hediffs.Add(hediff);
    }

    public class Hediff
    {
        public Def def;
        public float Severity;
    }

    public static class HediffMaker
    {
        public static Hediff MakeHediff(Def def, Pawn pawn) => new Hediff { def = def };
    }

    public class Projectile : Thing
    {
        protected Thing launcher;

        protected virtual void Impact(Thing hitThing)
        {
            Map = null;
        }

        public void Launch(Thing launcher, Thing hitThing)
        {
            this.launcher = launcher;
            Impact(hitThing);
        }
    }

    public static class Rand
    {
        static System.Random random = new System.Random();

        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }

    public static class Messages
    {
        public static List<string> log = new List<string>();

        public static void Message(string text, Def type, bool historical) => log.Add(text);
    }

    public static class Translator
    {
        public static Dictionary<string, string> keyed = new Dictionary<string, string>();

        /// <summary>
        /// A missing key throws here, unlike RimWorld, which falls back to the key.
        /// </summary>
        public static string Translate(this string key, string arg1, string arg2) => string.Format(keyed[key], arg1, arg2);
    }
}

namespace RimWorld
{
    public class Bullet : Projectile
    {
    }

    public class Projectile_Explosive : Projectile
    {
    }

    public static class MessageTypeDefOf
    {
        public static Def NeutralEvent = new Def();
    }

    public static class HediffDefOf
    {
        public static Def PsychicShock = new Def { defName = "PsychicShock" };
        public static Def CatatonicBreakdown = new Def { defName = "CatatonicBreakdown" };
        public static Def Carcinoma = new Def { defName = "Carcinoma" };
    }

    public static class FireUtility
    {
        public static bool TryStartFireIn(IntVec3 c, Map map, float fireSize) => map.fires.Add(c);
    }
}
