/*
 * Empty ThingDef subclass that Projectile_ArrowAdvanced's Def property casts to.
 */
using RimWorld;
using Verse;

namespace Quiver
{
    public class ThingDef_ArrowAdvanced : ThingDef
    {
    }
}
