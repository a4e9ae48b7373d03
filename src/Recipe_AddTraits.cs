/*
 * Surgery recipe that gives a pawn the Gay trait at degree 0. The constructor sets the two
 * excluded trait defs, so the recipe is offered only to pawns holding neither Gay nor Bisexual. On
 * application, the trait is gained only if the surgery check does not report failure.
 */
using System.Collections.Generic;
using System.Reflection.Emit;
using RimWorld;
using RimWorld.Planet;
using Verse;
using Verse.AI;
using Verse.Sound;


namespace bravitro
{
    public class Recipe_AddTraits: Recipe_Surgery
    {
        private TraitDef targetTrait, targetTrait2;

        public override bool AvailableOnNow(Thing thing, BodyPartRecord part = null)
        {
            Pawn pawn = thing as Pawn;
            // Non-pawns and pawns without a story or trait set short-circuit to false through the
            // null-conditional chain.
            return (pawn?.story?.traits != null&&!pawn.story.traits.HasTrait(targetTrait)&&!pawn.story.traits.HasTrait(targetTrait2));
        }

        public override void ApplyOnPawn(Pawn pawn, BodyPartRecord part, Pawn billDoer, List<Thing> ingredients, Bill bill)
        {
            Trait result = new Trait(TraitDefOf.Gay,0);
            if (result != null && !CheckSurgeryFail(billDoer, pawn, ingredients, part, bill))
            {
                pawn.story.traits.GainTrait(result);
            }
        }

        public Recipe_AddTraits() {
            targetTrait = TraitDefOf.Gay;
            targetTrait2 = TraitDefOf.Bisexual;
        }
    }
}
