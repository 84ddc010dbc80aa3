/*
 * Bullet projectile whose Def property returns its def cast to ThingDef_ArrowAdvanced.
 */
using RimWorld;
using System.IO.Pipes;
using UnityEngine;
using Verse;

namespace Quiver
{
    public class Projectile_ArrowAdvanced : Bullet
    {
        public new ThingDef_ArrowAdvanced Def => def as ThingDef_ArrowAdvanced;
    }
}
