using UnityEngine;

namespace TorveBex.Solution
{
    /// <summary>
    /// Lets a fire or candle be switched: using it turns every Light on its object off, and on again.
    /// </summary>
    public class ToggleLight : MonoBehaviour, Interactable
    {
        public bool Interact(Humanoid user, bool hold, bool alt)
        {
            if (hold)
            {
                return false;
            }
            foreach (Light light in GetComponentsInChildren<Light>())
            {
                light.enabled = !light.enabled;
            }
            return true;
        }

        public bool UseItem(Humanoid user, ItemDrop.ItemData item) => false;
    }
}
