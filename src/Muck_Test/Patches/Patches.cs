/*
 * Adds teleport chat commands by running after ChatBox.ChatCommand: the message, minus its first
 * character, is split on spaces and its first word is checked against four command names. The
 * absolute forms move the player's rigidbody to the three parsed numbers, while the relative forms
 * first add them to the current position. Either way, a confirmation is printed in the console
 * color.
 */
using HarmonyLib;
using System.Globalization;
using UnityEngine;

namespace Muck_Test.Patches
{
    [HarmonyPatch]
    public static class Patches
    {
        [HarmonyPostfix]
        [HarmonyPatch(typeof(ChatBox), "ChatCommand")]
        private static void TeleportXYZChat(ChatBox __instance, string message)
        {
			// Splitting on single spaces means a doubled space yields an empty token, which then
			// fails parsing and shows the usage.
			string[] splitStr = message.Substring(1).Split(' ');
			
			if (splitStr[0].ToLower() == "tpxyz" || splitStr[0].ToLower() == "teleportxyz" || splitStr[0].ToLower() == "tprel" || splitStr[0].ToLower() == "teleportrelative")
			{
				// Needs three numbers after the command, with a dot for decimals; else answers the usage.
				float posX, posY, posZ;
				if (splitStr.Length < 4 || !float.TryParse(splitStr[1], NumberStyles.Float, CultureInfo.InvariantCulture, out posX) || !float.TryParse(splitStr[2], NumberStyles.Float, CultureInfo.InvariantCulture, out posY) || !float.TryParse(splitStr[3], NumberStyles.Float, CultureInfo.InvariantCulture, out posZ))
				{
					__instance.AppendMessage(-1, "Usage: /" + splitStr[0] + " X Y Z", "");
					return;
				}

				// For example, "/tprel 0 5 0" at (10, 2, 3) moves the player to (10, 7, 3).
				if (splitStr[0].ToLower() == "tprel" || splitStr[0].ToLower() == "teleportrelative")
                {
					posX += PlayerMovement.Instance.rb.position.x;
					posY += PlayerMovement.Instance.rb.position.y;
					posZ += PlayerMovement.Instance.rb.position.z;
				}
				
				PlayerMovement.Instance.rb.position = new Vector3(posX, posY, posZ);
				__instance.AppendMessage(-1, "<color=#" + ColorUtility.ToHtmlStringRGB(__instance.console) + ">Teleported to " + string.Format("{0:N2}",posX) + ", " + string.Format("{0:N2}", posY) + ", " + string.Format("{0:N2}", posZ) + "<color=white>", "");
			}
        }
    }
}
