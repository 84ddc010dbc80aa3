/*
 * Bullet projectile that deals normal impact damage, then may give a struck pawn psychic shock and
 * post a message naming the target and shooter.
 */
using RimWorld;
using System;
using UnityEngine;
using Verse;

namespace Quiver
{
    public class Projectile_ArrowBeamElectron : Bullet
    {
        public new ThingDef_ArrowBeamElectron Def => def as ThingDef_ArrowBeamElectron;

        protected override void Impact(Thing hitThing)
        {
            base.Impact(hitThing);

            Pawn hitPawn;

            // Def is null when the def is not a ThingDef_ArrowBeamElectron, which skips the extra
            // effect, as does a miss or a non-pawn hit.
            if (Def != null && hitThing != null && (hitPawn = hitThing as Pawn) != null)
            {
                float randomHitChance = Rand.Range(0f, 1f);
                float hitChanceThreshold = .9f;

                // About a 10% chance, since the roll must exceed 0.9: a roll of 0.95 triggers, 0.9
                // does not.
                if (randomHitChance > hitChanceThreshold)
                {
                    Hediff hediff = HediffMaker.MakeHediff(HediffDefOf.PsychicShock, hitPawn);
                    hitPawn.health.AddHediff(hediff, null, null, null);
                    Messages.Message("Quiver_ElectronBeam_HitMessage".Translate(hitThing.Label, launcher.Label), MessageTypeDefOf.NeutralEvent, true);
                }
            }
        }
    }
}
