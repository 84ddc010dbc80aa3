/*
 * Explosive projectile whose Def property returns its def cast to ThingDef_ArrowFireExp.
 */
using RimWorld;
using System.IO.Pipes;
using UnityEngine;
using Verse;

namespace Quiver
{
    public class Projectile_ArrowFireExp : Projectile_Explosive
    {
        public new ThingDef_ArrowFireExp Def => def as ThingDef_ArrowFireExp;
    }
}
