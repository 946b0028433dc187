// Stand-in for the game's own classes: only the members the plug-in calls.
using System;
using UnityEngine;

public class ChatBox
{
    public Color console;

    public void ChatCommand(string message)
    {
    }

    public void AppendMessage(int fromUser, string message, string fromUsername)
    {
        Console.WriteLine(message);
    }
}

public class PlayerMovement
{
    public static PlayerMovement Instance;
    public Rigidbody rb;
}
