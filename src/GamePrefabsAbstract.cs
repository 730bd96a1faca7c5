/*
 * Component base whose empty virtual Awake subclasses override for setup.
 */
using UnityEngine;

public abstract class GamePrefabsAbstract : MonoBehaviour
{
	protected virtual void Awake() { }
}
