/*
 * On Awake, stores itself in the static AS_SniperKit.Environment; the last instance awakened wins.
 */
using UnityEngine;

public class AS_Environment : MonoBehaviour
{
    void Awake()
    {
        AS_SniperKit.Environment = this;
    }
}
