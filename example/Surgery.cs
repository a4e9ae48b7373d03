#:project ../src/Program.csproj
#:property Nullable=disable
#:property PublishAot=false
// Does the game's part: makes the named surgery's worker from the mod's Defs and performs it on a pawn.
using System.Reflection;
using System.Xml.Linq;
using RimWorld;
using Verse;

var def = XDocument.Load("Defs/RecipeDefs/Surgeries.xml").Root.Elements("RecipeDef")
    .Single(d => (string)d.Element("defName") == args[0]);
var worker = (Recipe_Surgery)Activator.CreateInstance(
    Assembly.Load("Program").GetType((string)def.Element("workerClass"), true));
var pawn = new Pawn { story = new Pawn_StoryTracker() };
foreach (var name in args.Skip(1))
    pawn.story.traits.GainTrait(new Trait((TraitDef)typeof(TraitDefOf).GetField(name).GetValue(null), 0));
var offered = worker.AvailableOnNow(pawn);
if (offered)
    worker.ApplyOnPawn(pawn, null, null, new List<Thing>(), null);
Console.WriteLine((offered ? "" : "not offered; ") + "traits: "
    + string.Join(", ", pawn.story.traits.allTraits.Select(t => t.def.defName)));
