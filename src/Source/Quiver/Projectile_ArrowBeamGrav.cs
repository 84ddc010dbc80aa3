/*
 * Bullet projectile that deals normal impact damage, then may give a struck pawn a catatonic
 * breakdown and post a message naming the target and shooter.
 */
using RimWorld;
using System;
using UnityEngine;
using Verse;

namespace Quiver
{
    public class Projectile_ArrowBeamGrav : Bullet
    {
        public new ThingDef_ArrowBeamGrav Def => def as ThingDef_ArrowBeamGrav;

        protected override void Impact(Thing hitThing)
        {
            base.Impact(hitThing);

            Pawn hitPawn;

            if (Def != null && hitThing != null && (hitPawn = hitThing as Pawn) != null)
            {
                float randomHitChance = Rand.Range(0f, 1f);
                float hitChanceThreshold = .8f;

                // About a 20% chance, since the roll must exceed 0.8: a roll of 0.85 triggers, 0.8
                // does not.
                if (randomHitChance > hitChanceThreshold)
                {
                    Hediff hediff = HediffMaker.MakeHediff(HediffDefOf.CatatonicBreakdown, hitPawn);
                    // Severity is set before AddHediff, so the breakdown is added at a severity
                    // between 0.2 and 0.4.
                    hediff.Severity = Rand.Range(0.2f, 0.4f);
                    hitPawn.health.AddHediff(hediff, null, null, null);
                    Messages.Message("Quiver_GravBeam_HitMessage".Translate(hitThing.Label, launcher.Label), MessageTypeDefOf.NeutralEvent, true);
                }
            }
        }
    }
}
