/*
 * Empty ThingDef subclass; Projectile_ArrowBeamElectron adds its impact effect only with this def.
 */
using RimWorld;
using Verse;

namespace Quiver
{
    public class ThingDef_ArrowBeamElectron : ThingDef
    {
    }
}
