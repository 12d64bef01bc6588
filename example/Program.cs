// The start: the host's part, and no more. It builds a small scene in code from the game's own
// classes, sets their Inspector fields as the scene would, runs frames through the stand-in's
// host loop, clicks buttons, and prints what the scripts did.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;

Host.Boot("Main");
Host.AddScene("Menu", () => new GameObject("MenuTitle").AddComponent<Text>().text = "Menu");

// A wallet with its Text, and a button that adds 25 coins to it.
var wallet = new GameObject("Wallet").AddComponent<shopemoji>();
wallet.coinText = new GameObject("CoinText").AddComponent<Text>();
var addCoins = new GameObject("AddCoins").AddComponent<Button>();
Host.Wire(addCoins.onClick, () => wallet.Addseke(25));

// A choice saver with its seven objects; the third choice is ticked.
var choice = new GameObject("MainChoice").AddComponent<savemain>();
var options = Enumerable.Range(0, 7).Select(i => new GameObject("Option" + i)).ToArray();
(choice.theNPC, choice.theNPC1, choice.theNPC2, choice.theNPC3, choice.theNPC4, choice.theNPC5, choice.theNPC6) =
    (options[0], options[1], options[2], options[3], options[4], options[5], options[6]);
choice.level3 = true;

// A button that goes to the menu.
var toMenu = new GameObject("ToMenu");
Host.Wire(toMenu.AddComponent<Button>().onClick, toMenu.AddComponent<ph1>().Scene2);

Host.RunFrames(3);
addCoins.onClick.Invoke();
Host.RunFrames(1);
Console.WriteLine("emojishop = " + PlayerPrefs.GetInt("emojishop", 0) + ", coin text = " + wallet.coinText.text);
Console.WriteLine("mainsaver = " + PlayerPrefs.GetInt("mainsaver", 0) + ", shown: " + string.Join(", ", options.Where(o => o.activeSelf).Select(o => o.name)));

toMenu.GetComponent<Button>().onClick.Invoke();
Host.RunFrames(1);
Console.WriteLine("scene = " + Host.ActiveScene + ", wallet unloaded: " + (wallet == null));
Host.Quit();
Console.WriteLine("PlayerPrefs saved under " + Application.persistentDataPath);
