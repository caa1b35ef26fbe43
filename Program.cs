/*
 * Builds one object, sends Awake then Start, then forwards each console line as a message name
 * until input ends.
 */
using UnityEngine;
GameObject game = new();
game.AddComponent<PurchaseManager>();
game.AddComponent<MainScript>();
game.AddComponent<GamePurchase>().AdsBtn = new();
game.SendMessage("Awake");
game.SendMessage("Start");
// ReadLine returns null at end of input, which ends the loop.
while (Console.ReadLine() is string message)
{
    game.SendMessage(message);
}
