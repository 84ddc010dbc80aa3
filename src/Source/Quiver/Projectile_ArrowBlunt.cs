/*
 * Bullet projectile whose Def property returns its def cast to ThingDef_ArrowBlunt.
 */
using RimWorld;
using System.IO.Pipes;
using UnityEngine;
using Verse;

namespace Quiver
{
    public class Projectile_ArrowBlunt : Bullet
    {
        public new ThingDef_ArrowBlunt Def => def as ThingDef_ArrowBlunt;
    }
}
