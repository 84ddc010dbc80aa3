/*
 * Empty ThingDef subclass; Projectile_ArrowFire tries to start a fire only with this def.
 */
using RimWorld;
using Verse;

namespace Quiver
{
    public class ThingDef_ArrowFire : ThingDef
    {
    }
}
