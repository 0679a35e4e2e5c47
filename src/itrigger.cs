/*
 * Interface for objects that react to a Collision passed to ontrigger.
 */
using UnityEngine;

public interface itrigger
{
    void ontrigger(Collision col);
}
