// The start: plays RimWorld's part, loading the mod and shooting its arrows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Verse;

public static class Program
{
    public static List<ThingDef> LoadMod(string modFolder)
    {
        var defs = new List<ThingDef>();
        foreach (string file in Directory.GetFiles(modFolder, "*.xml", SearchOption.AllDirectories))
        {
            // Files under Languages/English/Keyed hold translation strings, not defs: each
            // element's name is a key and its text the value, and a later file overwrites an
            // earlier key.
            bool keyed = file.Contains(Path.Combine("Languages", "English", "Keyed"));
            foreach (XElement element in XElement.Load(file).Elements())
            {
                if (keyed)
                {
                    Translator.keyed[element.Name.LocalName] = element.Value;
                }
                else if (element.Element("defName") != null)
                {
                    // The Class attribute names the def type, looked up in the Quiver assembly; a
                    // missing attribute or an unknown type throws.
                    var def = (ThingDef)Activator.CreateInstance(Type.GetType(element.Attribute("Class").Value + ", Quiver"));
                    def.defName = (string)element.Element("defName");
                    def.thingClass = Type.GetType(element.Element("thingClass").Value + ", Quiver");
                    defs.Add(def);
                }
            }
        }
        return defs;
    }

    public static void Shoot(ThingDef def, Map map, int x, Thing target)
    {
        // thingClass must derive from Projectile, or this cast throws.
        var projectile = (Projectile)Activator.CreateInstance(def.thingClass);
        projectile.def = def;
        projectile.Map = map;
        projectile.Position = new IntVec3 { x = x };
        projectile.Launch(new Pawn { Label = "archer" }, target);
    }

    public static void Main()
    {
        var map = new Map();
        var raider = new Pawn { Label = "raider" };
        Thing[] targets = { raider, raider, new Thing { Label = "wall" }, null };
        foreach (ThingDef def in LoadMod("src"))
        {
            Console.WriteLine($"{def.defName}: {def.GetType().Name}, {def.thingClass.Name}");
            for (int i = 0; i < 8; i++)
            {
                // i / 2 gives each target two shots: raider four in all, the wall two, and two
                // misses at null.
                Shoot(def, map, i / 2, targets[i / 2]);
            }
        }
        Messages.log.ForEach(Console.WriteLine);
        raider.health.hediffs.ForEach(hediff => Console.WriteLine($"raider: {hediff.def.defName} {hediff.Severity}"));
    }
}
