/*
 * Empty ThingDef subclass that Projectile_ArrowFireExp's Def property casts to.
 */
using RimWorld;
using Verse;

namespace Quiver
{
    public class ThingDef_ArrowFireExp : ThingDef
    {
    }
}
