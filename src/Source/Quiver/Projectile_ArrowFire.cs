/*
 * Bullet projectile that, after normal impact damage to a struck thing, tries to start a fire in
 * its cell and posts a message only if a fire starts.
 */
using RimWorld;
using System.IO.Pipes;
using UnityEngine;
using Verse;

namespace Quiver
{
    public class Projectile_ArrowFire : Bullet
    {
        public new ThingDef_ArrowFire Def => def as ThingDef_ArrowFire;

        protected override void Impact(Thing hitThing)
        {
            // Map is read before base.Impact, which destroys the projectile and leaves its Map
            // property null.
            Map map = Map;
            base.Impact(hitThing);

            if (Def != null && hitThing != null)
            {
                // Nothing happens on a miss (null hitThing) or when the def is not a
                // ThingDef_ArrowFire.
                bool success = FireUtility.TryStartFireIn(Position, map, 1f);

                if (success)
                {
                    Messages.Message("Quiver_FireArrow_HitMessage".Translate(hitThing.Label, launcher.Label), MessageTypeDefOf.NeutralEvent, true);
                }
            }
        }
    }
}
