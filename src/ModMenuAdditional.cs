/*
 * Holds the text for a mod menu's entries and two static helpers for it. Constructing the
 * component fills a shared two-column table in which each row pairs a menu or feature title
 * (column 0) with its description (column 1), and MenuItem hands back that same table.
 * SolidColorGenerator builds a texture of a single colour. ClampFixer limits an angle in degrees
 * to a range that may wrap across 0.
 */
using UnityEngine;

namespace Fendavia
{
	public class ModMenuAdditional : MonoBehaviour
	{
		/// <summary>
		/// Shared by every instance. It stays null until a ModMenuAdditional is constructed, and
		/// each construction replaces it with a new table.
		/// </summary>
		public static string[,] menuItems;

		public ModMenuAdditional()
		{
			// The row position is the lookup key. Row 0 is a placeholder, rows 1 to 6 hold the
			// top-level menus, rows 7 to 16 are empty pairs, and feature entries start at row 17
			// with "Character Behaviour". Inserting or removing a row shifts the index of every
			// row after it.
			menuItems = new string[,] {
				{ "This menu doesn't exist.", "This message should never appear, if it does then please blame Morgan." },

				{ "Character Modifier", "The Character Modifier-Menu is the place, " + 
										"where you can edit the behaviour, style, size and more of NPCs." },

				{ "Item Editor","The Item Editor-Menu is the place, where you can edit your Inventory and various item values." },

				{ "Teleporter","The Teleporter-Menu is the place, where you can either teleport yourself to " +
								"Characters, Notebooks and Exits or teleport Characters and Notebooks to you." },

				{ "Player Modifier","The Player Modifier-Menu is the place, where you can edit values that apply to the player, " +
									"like movement speed, noclip and others." },

				{ "Camera Menu", "The Camera-Menu is the place, where you can add and activate additional cameras." },

				{"Additional Options",
				 "The Additional Options-Menu is the place, where uncategorized options like the answer to everything and GPS go."},
				{"", ""}, 
				{"", ""}, 
				{"", ""}, 
				{"", ""}, 
				{"", ""}, {"", ""}, {"", ""}, {"", ""}, {"", ""}, {"", ""},

				{"Character Behaviour",
				 "The Character Behaviour-Modifier allows you to change whether or not the NPCs react to the player and the player's actions."},

				{"Character Movement-Speed",
				 "The Character Movement-Speed-Modifier allows you to change the movement-speed of the NPCs."},

				{"Character Cloner","The Character-Cloner allows you to create and delete clones of characters."},

				{"Character Enabler/Disabler","The Character Enabler/Disabler allows you to Enable and Disable each NPC."},

				{"Edit Inventory Slots","The Inventory-Slot-Editor allows you to edit the items that you currently have in your inventory."},

				{ "Edit Item-Values",
				  "The Item-Value-Editor allows you to change item-specific values like the life-span and velocity of BSODA."},

				{"Infinite Items",
				"The Infinite Items-Modifier allows you to use any item, without losing it from your inventory afterwards."},

				{"Character Teleport","The Character Teleporter allows you to either teleport NPCs to yourself or teleport yourself to NPCs."},

				{"Notebook Teleporter","The Notebook Teleporter allows you to either teleport Notebooks to yourself or yourself to Notebooks."},

				{"Exit Teleporter","The Exit Teleporter allows you to teleport yourself to each exit."},

				{"Infinite Stamina","The Infinite Stamina-Modifier allows you to run forever, without using Stamina"},

				{"Noclip","The Noclip-Modifier allows you to walk through any walls."},

				{"Full 3D-Camera Movement","The Full 3D-Camera Movement-Modifier allows you to rotate your camera in every direction."},

				{"Player Movement-Speed","The Player Movement-Speed-Modifier allows you to change the movement-speed of yourself."},

				{"Entity GPS","The Entity-GPS allows you to see the position of NPCs through the walls."},

				{"42","The '42'-Modifier allows you to answer every single question with the number '42'. This also includes the \"Impossible Question\""},

				{"Character-Distance Meter","The Character-Distance Meter allows you to see the exact distance between you and an NPC."+ 
				"\n\n\nIMPORTANT: This feature requires the 'Entity GPS' to be active!"},

				{"10 Jumps","Playtime's '10 Jumps'-Modifier allows you to jump 5 additional times on Playtime's jump rope."},

				{ "Cooldown","The Cooldown-Modifier allows you to change whether or not a character reactivates immediately after being deactivated." },

				{ "Player-Stamina Multiplier","The Zesty bar's Player Stamina Multiplier defines how much stamina you'll get when eating a Zesty bar." },

				{ "Lock time","The Yellow Door-Lock's Lock time defines the amount of time (in seconds) a door will be locked when the lock is on it." },

				{ "Velocity","The BSODA's Velocity-Modifier allows you to change how fast a BSODA moves forward." },

				{ "Life span",
					"The Life span-Modifier allows you to change how long a BSODA will present in the world, until it disappears." },

				{ "Anti-Hearing Time",
				  "The Anti-Hearing Time-Modifier allows you to change how long Baldi will not be able to hear things, when the tape is being played." },

				{ "Alarm Timer",
				  "The Alarm Timer-Modifier allows you to change in how many seconds the Alarm of the Alarm clock goes off." },

				{"Character-Size","The Character-Size modifier allows you to change the size of each NPC."},

				{ "Player Max Stamina","The Player Max Stamina modifier allows you to set your maximum amount of Stamina you can receive." }
			};
		}

		/// <summary>
		/// Returns the static array itself, so writes through it change the shared table. It is
		/// null before any instance has been constructed.
		/// </summary>
		public static string[,] MenuItem
		{
			get
			{
				return menuItems;
			}
		}

		public static Texture2D SolidColorGenerator(int width, int height, Color col)
		{
			// One entry per pixel, all set to the same colour. SetPixels needs exactly
			// width*height entries for a texture of that size.
			Color[] pix = new Color[width * height];
			for (int i = 0; i < pix.Length; i++)
				pix[i] = col;
			Texture2D result = new Texture2D(width, height);
			result.SetPixels(pix);
			// Apply uploads the changed pixels to the GPU. Without it, the texture would not show
			// the colour when drawn.
			result.Apply();
			return result;
		}

		public static float ClampFixer(float angle, float min, float max)
		{
			// Limits above 180 are moved into the negative range, and so is the angle near 0 degrees,
			// so they can be compared across the wrap. For example, with angle 350, min 280 and max
			// 80, these become -10, -80 and 80.
			if (angle < 90 || angle > 270)
			{
				if (angle > 180) angle -= 360;
			}
			if (max > 180) max -= 360;
			if (min > 180) min -= 360;
			// After the shift, any angle past 100 snaps to the lower limit rather than the upper
			// one. For example, angle 120 with min 280 and max 80 stays 120, is reset to -80, and
			// is returned as 280.
			if (angle < min || angle > 100) angle = min;
			angle = Mathf.Clamp(angle, min, max);
			// Maps a negative result back into 0 to 360, so -10 becomes 350.
			if (angle < 0) angle += 360;
			// Results strictly between 85 and 275 are forced to 275. For example, angle 88 with
			// max 90 survives the clamp as 88 and then becomes 275, while 80 passes unchanged.
			if (angle < 275 && angle > 85) angle = 275;
			return angle;
		}
	}
}
