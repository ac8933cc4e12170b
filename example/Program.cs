/*
 * Plays a card session from standard input. One shared set of panel GameObjects is made first, and
 * each card's target, handler and Content child are made on the first line naming it. Each line's
 * status then goes through that card's TrackableBehaviour before the state is printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Vuforia;

namespace AnimalCards.Example
{
    /// <summary>
    /// Does Unity's and Vuforia's part for the card handler: builds the scene, calls each
    /// handler's Start and sends each card the statuses read from standard input, one
    /// "&lt;trackable name&gt; &lt;STATUS&gt;" a line.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Every public instance Transform field of the handler counts as a panel, and
            // panels[i] belongs to panelFields[i].
            var panelFields = typeof(DefaultTrackableEventHandler)
                .GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(field => field.FieldType == typeof(Transform))
                .ToArray();
            var panels = panelFields.Select(field => new GameObject(field.Name)).ToArray();
            foreach (var panel in panels)
                panel.SetActive(panel.name == "PanelLost");
            var cards = new Dictionary<string, TrackableBehaviour>();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // The last space splits name from status, so names may hold spaces: Red Fox
                // TRACKED gives Red Fox and TRACKED.
                var split = line.LastIndexOf(' ');
                var trackableName = line.Substring(0, split);
                if (!cards.TryGetValue(trackableName, out var card))
                {
                    var target = new GameObject(trackableName);
                    card = target.AddComponent<TrackableBehaviour>();
                    card.TrackableName = trackableName;
                    var handler = target.AddComponent<DefaultTrackableEventHandler>();
                    // Every card gets the same panel transforms, so a later card's change acts on
                    // the panels an earlier one set.
                    for (var i = 0; i < panelFields.Length; i++)
                        panelFields[i].SetValue(handler, panels[i].transform);
                    var content = new GameObject("Content");
                    content.transform.SetParent(target.transform);
                    content.AddComponent<Renderer>();
                    content.AddComponent<Collider>();
                    // Start is sent only after the TrackableBehaviour and the panel fields are
                    // set, since the tests show the handler registers at Start.
                    target.SendMessage("Start");
                    cards.Add(trackableName, card);
                }

                // Enum.Parse matches the exact member name, such as TRACKED or NO_POSE; any other
                // text throws.
                card.SetStatus(Enum.Parse<TrackableBehaviour.Status>(line.Substring(split + 1)));
                // Content's Renderer is the only Renderer under the target, so element 0 is it;
                // inactive objects are included.
                var shown = card.GetComponentsInChildren<Renderer>(true)[0].enabled;
                Console.WriteLine("panels: "
                    + string.Join(" ", panels.Where(panel => panel.activeSelf).Select(panel => panel.name))
                    + " | content: " + (shown ? "shown" : "hidden"));
            }
        }
    }
}
