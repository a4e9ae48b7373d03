/*
 * Surgery recipe that removes the Gay trait. It is offered only to pawns whose trait set holds
 * that trait. On application, it looks the trait up again and removes it if present and the
 * surgery check passes.
 */
using System.Collections.Generic;
using RimWorld;
using RimWorld.Planet;
using Verse;
using Verse.AI;
using Verse.Sound;


namespace bravitro
{
    public class Recipe_RemoveTraits: Recipe_Surgery
    {
        private TraitDef targetTrait;

        public override bool AvailableOnNow(Thing thing, BodyPartRecord part = null)
        {
            Pawn pawn = thing as Pawn;
            return pawn?.story?.traits != null && pawn.story.traits.HasTrait(targetTrait);
        }

        public override void ApplyOnPawn(Pawn pawn, BodyPartRecord part, Pawn billDoer, List<Thing> ingredients, Bill bill)
        {
            var result = pawn.story.traits.GetTrait(TraitDefOf.Gay);
            // A null lookup skips the failure check entirely, because the && short-circuits before
            // CheckSurgeryFail runs.
            if (result != null && !CheckSurgeryFail(billDoer, pawn, ingredients, part, bill))
            {
                pawn.story.traits.RemoveTrait(result);
            }
        }

        public Recipe_RemoveTraits()
        {
            targetTrait = TraitDefOf.Gay;
        }
    }
}
