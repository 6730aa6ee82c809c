/*
 * Holds a fixed list of woodworking terms with their definitions and answers two button clicks by
 * writing one "term:definition" line into ResultBox. The search handler walks the list in order
 * and shows the first entry whose term equals the text in SearchBox, ignoring letter case, or a
 * "Not Found" line when none does. The random handler picks one entry using a Random instance kept
 * for the page's lifetime. Both handlers only read the list, so its order and content stay as
 * declared for as long as the page exists.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace WoodGlossaryApp
{
    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// Pairs a term with its definition. Both are plain public fields that the click handlers
        /// read directly, with no properties or checks between them.
        /// </summary>
        private class Glossary
        {
            /// <summary>
            /// Builds a new entry holding the same two string references as source. Strings cannot
            /// be changed, so sharing them is harmless. A null source throws NullReferenceException
            /// on the first field read.
            /// </summary>
            public Glossary(Glossary source)
            {
                Search = source.Search;
                Description = source.Description;
            }

            /// <summary>
            /// search becomes the matched and displayed term, and description the definition text.
            /// </summary>
            public Glossary(string search, string description)
            {
                // Neither argument is checked. An entry created with a null search would make
                // SearchButton_Click throw when it calls ToLower on that entry, but only if the
                // scan reaches it before finding a match.
                Search = search;
                Description = description;
            }
            /// <summary>
            /// Compared against the whole search text, never as a prefix or substring. Typing
            /// "Applied" does not find "Applied carving", and "Cannel, channel" is found only when
            /// the comma and both words are typed exactly.
            /// </summary>
            public string Search;
            /// <summary>
            /// Appended straight after a colon with nothing in between. The leading space most
            /// definitions carry is what separates the colon from the text, as in "Bead: a
            /// semicircular piece of moulding.". An entry without that space, such as "Quarter",
            /// shows as "Quarter:sawn  describes...".
            /// </summary>
            public string Description;
        }

        /// <summary>
        /// An instance field, so each MainPage builds its own copy of the array when it is
        /// constructed. Order matters to the search: if two entries ever shared a term (ignoring
        /// case), only the earlier one could be shown. Its Length also sets the range of indexes
        /// the random handler picks from.
        /// </summary>
        private Glossary[] WoodGlossary=
        {
            new Glossary("Applied carving"," background which is worked separately and then applied, rather than being worked in place."),
            new Glossary("Architrave", " ornamental mouldings around a door or window frame, covering the joint between the frame and plaster."),
            new Glossary( "Bead"," a semicircular piece of moulding."),
            new Glossary( "Bench dog"," a peg standing proud of the bench surface."),
            new Glossary( "Blind","" +
            " a term used to describe joinery whose mating surfaces do not protrude through the face or end grain of the pieces being joined. Example  blind mortise and tenon joint"),
            new Glossary( "Bolster"," shoulder."),
            new Glossary( "Burl"," a knotty growth from a tree with a convoluted, complex grain."),
            new Glossary( "Cannel, channel"," the concavity of a gouge blade."),
            new Glossary("Card scraper"," a flat blade with a burred edge used for smoothing."),
            new Glossary("Chatoyance"," the effect seen in dramatic wood grain direction changes as seen in flame figured maple."),
            new Glossary("Chip carving"," incised surface decoration, usually geometric."),
            new Glossary("Chops"," a type of vise."),
            new Glossary("Climb cut"," On a table saw or router, cutting against the normal feed direction at the end of the cut to prevent tearout."),
            new Glossary("Close grain"," woods with very fine fibers of cells that are not visibly porous."),
            new Glossary("Conversion"," reduction of a whole log into pieces suitable for working."),
            new Glossary("Crook"," longitudinal bending to one side, caused by uneven seasoning or grain."),
            new Glossary("Crosscut"," a cut made perpendicular to the grain."),
            new Glossary("Crossgrain"," working perpendicular to the grain."),
            new Glossary("Crotch"," the section of a tree where a branch divides from the trunk, or the trunk divides in two; typically an area of convoluted grain."),
            new Glossary("Crown of thorns"," a system of selfsupporting and interlocking pieces."),
            new Glossary("Cup"," transverse bending, convex or concave, usually predictable, considering grain orientation."),
            new Glossary("Dado"," a slot made across the grain."),
            new Glossary("Dovetail joint", " a joint technique most commonly used in woodworking joinery. Noted for its resistance to being pulled apart (tensile strength), the dovetail joint is commonly used to join the sides of a drawer to the front."),
            new Glossary("Drill"," (verb) the process of making holes in a material or (noun) a tool for drilling holes."),
            new Glossary("End grain"," the grain at the end of a piece of wood which is perpendicular to the surface."),
            new Glossary("Face"," when a board has one side that is wider than the other, the wider side is referred to as the face (as opposed to the edge). May also refer to the face that is to be visible in the finished item."),
            new Glossary("Fence"," a flat and straight length of some material, usually wood, steel or aluminium, which provides a reference for tools to work against, or which prevents the work from sliding."),
            new Glossary("Fiber/fibre"," the fine tubelike structure of wood which is hollow and determines the grain direction."),
            new Glossary("Figure", " naturally occurring decorative patterns in wood, caused by either growth increments or tissue orientation."),
            new Glossary("Firmer", " a chisel bevelled on both sides instead of only one."),
            new Glossary("Fishtail chisel", " a chisel or gouge with a splayed end."),
            new Glossary("Flat gouge", " a gouge with minimal curvature, used for finishing and smoothing."),
            new Glossary("Flitch", " a board in which the round of the trunk is still visible, a roughcut board."),
            new Glossary("Flute", " a deep channel cut in wood* occasionally denotes the cannel of a gouge."),
            new Glossary("Foxing", " a yellowbrown discoloration of wood due to fungal infection."),
            new Glossary("Fret saw", " a saw with a very fine toothed blade used for delicate cuts in thin material."),
            new Glossary("Frosting", " regular indented patterns created with a specialpurpose punch called a froster."),
            new Glossary("Gouge", " a chisel like tool with a curved cutting edge."),
            new Glossary("Grain", " the longitudinal fibers in wood."),
            new Glossary("Green wood", " unseasoned wood."),
            new Glossary("Grit", " the grade of particles in sandpaper or sharpening stones which determines the aggressiveness of the cut."),
            new Glossary("Groove", " a slot or channel made with the grain, usually on the endgrain in preparation for a tongue and groove joint."),
            new Glossary("Hand plane", " see Plane."),
            new Glossary("Hardwood", " wood from an angiosperm tree, i.e. a tree in the division Magnoliophyta. Despite the name, not necessarily very hard or dense wood (e.g. balsa is a hardwood), although generally harder than softwoods."),
            new Glossary("Heart shake", " a shake radiating out from the heartwood."),
            new Glossary("Heel", " the corner of a chisel, knife, or gouge bevel which meets the back of the blade and polishes the cut."),
            new Glossary("Hold down", " a holddown iron, fitting into a hole in a bench, tightened or loosened by hammer taps."),
            new Glossary("Hollow grinding", " a concave bevel on a chisel, gouge, or knife."),
            new Glossary("Incannel", " the concave surface of a gouge; a gouge sharpened on the concave surface."),
            new Glossary("Interlocked grain"," grain which has multiple longitudinal directions in alternating layers, typical of many tropical hardwoods, and very difficult to work and to produce smooth surfaces."),
            new Glossary("Jig saw", " a power tool that can form circular cuts by moving the work piece past a blade rapidly moving up and down."),
            new Glossary("Kerf", " the gap left when material is removed by a saw. The width of the kerf is equal to the set of the saw."),
            new Glossary("LathArt", " refers to a type of Folk Art that uses Lath from old plaster and lath walls"),
            new Glossary("Lead", " the tendency for wood that is being cut to direct the saw parallel to its grain."),
            new Glossary("Mitre", " a joint made by fastening together pieces with the ends cut at an angle."),
            new Glossary("Mitre box", " a box used for making mitre joints by having slots to guide a saw at the desired angle for the joint."),
            new Glossary("Mortise or Mortice", " a cavity or hole (generally rectangular) in a piece of wood, meant to receive a tenon or a hinge"),
            new Glossary("Outcannel", " the convex surface of a gouge; a gouge sharpened on the convex surface."),
            new Glossary("Plane (tool)", " (verb) the process of removing material in thin shavings in order to make it flat, or (noun) a tool for planing."),
            new Glossary("Plane iron", " cutting part of a hand plane."),
            new Glossary("Planer", " or thicknesser. a machine which reduces the thickness of boards."),
            new Glossary("Quarter", "sawn  describes a plank with growth rings perpendicular to the wider face."),
            new Glossary("Rabbet", " A 'groove' cut parallel to, and at the edge of, a board."),
            new Glossary("Rail", " Horizontal member of a frame on a door, window or panel."),
            new Glossary("Rasp", " a long and flat steel tool with raised teeth for shaping wood."),
            new Glossary("Reed", " a series of beads in a row."),
            new Glossary("Relief cut", " short straight cuts made at right angles to a curved layout so sharper than normal curves can be cut with a jig saw or band saw."),
            new Glossary("Riffler", " a paddleshaped rasp."),
            new Glossary("Rift sawn", " similar to quartersawn."),
            new Glossary("Ring shake", " a shake occurring between annual rings."),
            new Glossary("Rip", " a cut made parallel to the grain."),
            new Glossary("Route", " to cut a channel or groove."),
            new Glossary("Saw rasp", " a rasp with saw teeth."),
            new Glossary("Scorp", " a drawknife with a curved, sometimes completely circular blade, often used for hollowing out objects such as bowls."),
            new Glossary("Scratch awl", " a sharppointed hand tool used to mark wood for cutting, usually used in joinery or when a more precise mark is need beyond that provided by a pencil or other method of marking out the cut."),
            new Glossary("Scroll saw", " a motorized fretsaw."),
            new Glossary("Seasoning", " reducing the moisture content of wood before working to prevent cracking, splitting, and other damage due to drying."),
            new Glossary("Shake", " a crack or split in wood, caused by damage or drying. Can also mean a split (as opposed to sawn) shingle."),
            new Glossary("Shoot", " planing an edge straight or square. See Shooting board."),
            new Glossary("Slab", "cut  describes a plank with growth rings roughly parallel to the wider face."),
            new Glossary("Slick", " a giant chisel used in framing and traditional building construction."),
            new Glossary("Slip", " a shaped stone used for sharpening nonflat blades such as gouges."),
            new Glossary("Snib", " a wooden toggle used to hold the work on a table."),
            new Glossary("Softwood", " wood from a gymnosperm tree, i.e. trees in the divisions Pinophyta and Ginkgophyta Despite the name, not necessarily very soft or light wood (e.g. douglasfir is a softwood)."),
            new Glossary("Spalting"," a change in the texture, strength and color of wood caused by colonies of fungus growing within the dead wood. Where colonies of fungus meet, fine black lines  often considered a desirable feature, can be seen."),
            new Glossary("Split", " to longitudinally separate wood along grain layers."),
            new Glossary("Sticking", " a moulding that is part of a larger piece of wood such as a frame (as opposed to being applied)."),
            new Glossary("Stile", " vertical member of a frame on a door, window or panel."),
            new Glossary("Stringer", " in stairs, a is a timber (usually 2x12) that supports the treads and rises in a staircase."),
            new Glossary("Sweep", " the curvature of a gouge, ranging from flat (little curvature, but not actually flat else it would be a chisel) to deep or quick."),
            new Glossary("Tear out", " broken or torn fibres resulting from damage as the blade of a tool exits the cut."),
            new Glossary("Tenon", " is a projection on the end of a piece of wood for insertion into a mortise."),
            new Glossary("Tread", " in stairs the part that is stepped on."),
            new Glossary("Twist", " longitudinal twisting of wood due to uneven seasoning or grain."),
            new Glossary("Undercutting", " cutting away from an edge to increase the sense of relief or thinness."),
            new Glossary("Veiner", " a small deep gouge."),
            new Glossary("Veneer", " very thin slices of wood used for inlay or to cover surfaces."),
            new Glossary("Veneer saw", " specialty tool for trimming veneer."),
            new Glossary("Wane", " an edge of a sawn board where the bark or surface of the trunk remains."),
            new Glossary("Warp", " distorted lumber, such as a twist, cup or a bow."),
            new Glossary("Waste", " wood that will be removed in the finished work, often retained during working as a handle."),
            new Glossary("Wasting", " quickly removing wood during carving, usually with an adze, knife, or rasp."),
            new Glossary("Wood", " an organic material, a natural composite of cellulose fibers (which are strong in tension) embedded in a matrix of lignin which resists compression.")
        };

        /// <summary>
        /// Created once with the parameterless constructor, which seeds from the system clock, and
        /// reused on every click. Creating a new Random inside the handler could give the same
        /// seed, and so the same entry, for clicks that land within one clock tick.
        /// </summary>
        private Random R = new Random();
        // Constructor
        public MainPage()
        {
            // Loads the page markup and assigns the SearchBox and ResultBox fields. Those fields
            // are null until this runs, so the click handlers depend on it having run first.
            InitializeComponent();
        }

        /// <summary>
        /// Performs a linear scan of the whole array, so a miss costs one comparison per entry.
        /// With the roughly one hundred entries here that cost is small, but it grows in step with
        /// the list.
        /// </summary>
        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            // Used as typed, with no trimming. "Bead " with a trailing space does not equal "Bead"
            // and ends as "Bead :Not Found".
            string tofind = SearchBox.Text;
            foreach (Glossary s in WoodGlossary)
            {
                // Both sides are lowered with the current culture's rules and compared exactly.
                // For example, "DADO" and "Dado" both become "dado" and match. The search text is
                // lowered again for every entry, so a miss repeats that work once per entry.
                if (s.Search.ToLower().Equals(tofind.ToLower()))
                {
                    // Shows the stored spelling of the term rather than the typed one. A search
                    // for "dado" therefore displays "Dado: a slot made across the grain.".
                    ResultBox.Text = s.Search+":"+s.Description;
                    // Ends the handler at the first match. Without this return, the "Not Found"
                    // line below would overwrite the result.
                    return;
                }
            }
            // Runs only when no entry matched, and echoes the input exactly as it was typed. For
            // example, "oak" gives "oak:Not Found", and an empty box gives ":Not Found".
            ResultBox.Text = tofind + ":Not Found";
        }

        /// <summary>
        /// Ignores SearchBox entirely and replaces whatever ResultBox was showing with one entry
        /// chosen from the whole array.
        /// </summary>
        private void RandomButton_Click(object sender, RoutedEventArgs e)
        {
            // Next() is never negative, so the remainder below is always a valid index from 0 to
            // Length - 1. For example, with 100 entries, 1234567 gives index 67.
            // This throws DivideByZeroException if the array is empty.
            var index = R.Next() % WoodGlossary.Length;
            // On an array this is the same as WoodGlossary[index].
            var s = WoodGlossary.ElementAt(index);
            // Uses the same "term:description" format as a successful search, so ResultBox looks
            // the same whichever button produced it.
            ResultBox.Text = s.Search + ":" + s.Description;
        }
   }
}
