/*
 * Bullet projectile that deals normal impact damage, then may give a struck pawn carcinoma and
 * post a message naming the target and shooter.
 */
using RimWorld;
using System;
using UnityEngine;
using Verse;

namespace Quiver
{
    public class Projectile_ArrowBeamProton : Bullet
    {
        public new ThingDef_ArrowBeamProton Def => def as ThingDef_ArrowBeamProton;

        protected override void Impact(Thing hitThing)
        {
            base.Impact(hitThing);

            Pawn hitPawn;

            if (Def != null && hitThing != null && (hitPawn = hitThing as Pawn) != null)
            {
                float randomHitChance = Rand.Range(0f, 1f);
                float hitChanceThreshold = .7f;

                // About a 30% chance, since the roll must exceed 0.7: a roll of 0.75 triggers, 0.7
                // does not.
                if (randomHitChance > hitChanceThreshold)
                {
                    Hediff hediff = HediffMaker.MakeHediff(HediffDefOf.Carcinoma, hitPawn);
                    // Set before AddHediff, so the carcinoma is added at a severity between 0.1
                    // and 0.2.
                    hediff.Severity = Rand.Range(0.1f, 0.2f);
                    hitPawn.health.AddHediff(hediff, null, null, null);
                    Messages.Message("Quiver_ProtonBeam_HitMessage".Translate(hitThing.Label, launcher.Label), MessageTypeDefOf.NeutralEvent, true);
                }
            }
        }
    }
}
