/*
 * Tests the teleport chat commands end to end. Each test sends a line through ChatBox.ChatCommand,
 * reads what reached the console and checks the player body's position. All tests share one player
 * and one started plug-in, which are set up once, so a test that needs a known starting position
 * sets it first.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class TeleportTests
    {
        static TeleportTests()
        {
            // Under German culture the replies are expected with decimal commas ("1,00"), yet
            // "0.5" in the input is still expected to read as one half.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de");
            PlayerMovement.Instance = new PlayerMovement { rb = new Rigidbody() };
            new Teleport_to_Coordinates.Main().Start();
        }

        private static string Send(string message)
        {
            // Each call swaps in a new writer, so the result holds only this message's output, or
            // "" if nothing was written.
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            new ChatBox().ChatCommand(message);
            return output.ToString();
        }

        [Fact]
        public void TpxyzMovesToTheNumbersAndAnswers()
        {
            Assert.Equal("<color=#000000>Teleported to 1,00, 2,00, 3,00<color=white>" + Environment.NewLine, Send("/tpxyz 1 2 3"));
            Assert.Equal(new Vector3(1f, 2f, 3f), PlayerMovement.Instance.rb.position);
        }

        [Fact]
        public void TprelAddsItsOffset()
        {
            PlayerMovement.Instance.rb.position = new Vector3(1f, 2f, 3f);
            Send("/tprel 1 -1 0.5");
            Assert.Equal(new Vector3(2f, 1f, 3.5f), PlayerMovement.Instance.rb.position);
        }

        [Fact]
        public void AliasesAndUpperCaseWork()
        {
            Send("/TeleportXYZ 1234.5 0 -7");
            Send("/TELEPORTRELATIVE -0.5 0 7");
            // 1234.5 + -0.5 = 1234 and -7 + 7 = 0.
            Assert.Equal(new Vector3(1234f, 0f, 0f), PlayerMovement.Instance.rb.position);
        }

        [Fact]
        public void OtherLinesChangeNothing()
        {
            PlayerMovement.Instance.rb.position = new Vector3(1f, 2f, 3f);
            // An unknown command prints nothing. Too few numbers or a non-number gets the usage
            // line, and the position stays unchanged.
            Assert.Equal("", Send("/tp 9 9 9"));
            Assert.Equal("Usage: /tpxyz X Y Z" + Environment.NewLine, Send("/tpxyz 9 9"));
            Assert.Contains("Usage", Send("/tprel 9 x 9"));
            Assert.Equal(new Vector3(1f, 2f, 3f), PlayerMovement.Instance.rb.position);
        }
    }
}
