// A plain stand-in for the game, which can't be had here: only the types and members that src/ uses.
using System.Collections.Generic;
using Verse;

namespace Verse
{
    public class Thing { }
    public class Pawn : Thing { public RimWorld.Pawn_StoryTracker story; }
    public class BodyPartRecord { }
}

namespace Verse.AI { }
namespace Verse.Sound { }
namespace RimWorld.Planet { }

namespace RimWorld
{
    public class Recipe_Surgery
    {
        public virtual bool AvailableOnNow(Thing thing, BodyPartRecord part = null) => true;
        public virtual void ApplyOnPawn(Pawn pawn, BodyPartRecord part, Pawn billDoer, List<Thing> ingredients, Bill bill) { }
        /// <summary>
        /// Fails on a random draw against the SURGERY_SUCCESS_CHANCE variable (never when unset),
        /// unlike RimWorld, which computes the chance from surgeon stats.
        /// </summary>
        protected bool CheckSurgeryFail(Pawn surgeon, Pawn patient, List<Thing> ingredients, BodyPartRecord part, Bill bill)
            => new System.Random().NextDouble() >= float.Parse(System.Environment.GetEnvironmentVariable("SURGERY_SUCCESS_CHANCE") ?? "1");
    }
    public class Bill { }
    public class Pawn_StoryTracker { public TraitSet traits = new TraitSet(); }
    public class TraitSet
    {
        public List<Trait> allTraits = new List<Trait>();
        public Trait GetTrait(TraitDef def) => allTraits.Find(t => t.def == def);
        public bool HasTrait(TraitDef def) => GetTrait(def) != null;
        public void GainTrait(Trait trait) => allTraits.Add(trait);
        public void RemoveTrait(Trait trait) => allTraits.Remove(trait);
    }
    public class Trait
    {
        public TraitDef def;
        /// <summary>
        /// Degree is dropped here; RimWorld's Trait keeps it.
        /// </summary>
        public Trait(TraitDef def, int degree) { this.def = def; }
    }
    public class TraitDef { public string defName; }
    public static class TraitDefOf
    {
        public static TraitDef Gay = new TraitDef { defName = "Gay" };
        public static TraitDef Bisexual = new TraitDef { defName = "Bisexual" };
    }
}
