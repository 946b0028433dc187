/*
 * Starts the teleport plug-in on a new player body, then passes each line read from standard input
 * to the chat box as a chat command until input ends.
 */
using System;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            PlayerMovement.Instance = new PlayerMovement { rb = new Rigidbody() };
            ChatBox chatBox = new ChatBox();
            new Teleport_to_Coordinates.Main().Start();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                chatBox.ChatCommand(line);
            }
        }
    }
}
