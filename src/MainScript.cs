/*
 * Counts rewards and prints the running total, which starts at one.
 */
using UnityEngine;
public class MainScript : MonoBehaviour
{
    private int rewards;
    public void Reward()
    {
        print("rewards: " + ++rewards);
    }
}
