/*
 * Checks the card handler by building a scene around it: a Target holding the handler, one
 * GameObject per public Transform field as panels, and an inactive Content child with a Renderer
 * and a Collider. Each test adds a TrackableBehaviour, sends Start by name and pushes a status
 * through SetStatus. It then reads the renderer and collider switches, the active panels and the
 * captured console text. xUnit makes a fresh instance per test, so each test gets its own log.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Vuforia;
using Xunit;

namespace AnimalCards.Tests
{
    /// <summary>
    /// Drives the handler as Unity and Vuforia join it: handler and TrackableBehaviour on one
    /// GameObject, every panel field assigned, Start called by name, statuses sent through the
    /// TrackableBehaviour. Tests of this class run one at a time, so the console can be captured.
    /// </summary>
    public class DefaultTrackableEventHandlerTests : IDisposable
    {
        /// <summary>
        /// Panels are found as every public instance Transform field, the same rule Program.Main
        /// uses, so adding such a field to the handler adds a panel here.
        /// </summary>
        private static readonly FieldInfo[] sPanelFields = typeof(DefaultTrackableEventHandler)
            .GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(field => field.FieldType == typeof(Transform))
            .ToArray();

        /// <summary>
        /// Kept so Dispose can restore the real output after the constructor redirects it.
        /// </summary>
        private readonly TextWriter mConsole = Console.Out;
        private readonly StringWriter mLog = new StringWriter();
        private readonly DefaultTrackableEventHandler mHandler;
        private readonly GameObject mContent = new GameObject("Content");
        private readonly Renderer mRenderer;
        private readonly Collider mCollider;

        public DefaultTrackableEventHandlerTests()
        {
            Console.SetOut(mLog);
            mHandler = new GameObject("Target").AddComponent<DefaultTrackableEventHandler>();
            foreach (var field in sPanelFields)
                field.SetValue(mHandler, new GameObject(field.Name).transform);
            mContent.transform.SetParent(mHandler.gameObject.transform);
            // Content starts inactive, so the found tests pass only if the handler reaches
            // components on inactive children.
            mContent.SetActive(false);
            mRenderer = mContent.AddComponent<Renderer>();
            mCollider = mContent.AddComponent<Collider>();
        }

        public void Dispose()
        {
            Console.SetOut(mConsole);
        }

        /// <summary>
        /// The TrackableBehaviour is added before Start is sent, since the first test shows the
        /// handler registers only with one on its own GameObject at Start.
        /// </summary>
        private TrackableBehaviour StartCard(string trackableName)
        {
            var trackable = mHandler.gameObject.AddComponent<TrackableBehaviour>();
            trackable.TrackableName = trackableName;
            mHandler.gameObject.SendMessage("Start");
            return trackable;
        }

        private GameObject Panel(FieldInfo field)
        {
            return ((Transform)field.GetValue(mHandler)).gameObject;
        }

        private void SetPanels(Func<string, bool> active)
        {
            foreach (var field in sPanelFields)
                Panel(field).SetActive(active(field.Name));
        }

        /// <summary>
        /// Names come back in field order, which the expected arrays rely on.
        /// </summary>
        private string[] ActivePanels()
        {
            return sPanelFields.Where(field => Panel(field).activeSelf)
                .Select(field => field.Name).ToArray();
        }

        [Fact]
        public void Start_RegistersOnlyWithTheTrackableBehaviourOnItsOwnGameObject()
        {
            // A TrackableBehaviour on the Content child, named like a real card, must be ignored:
            // after TRACKED the panels and the already enabled renderer stay as they were.
            var onChild = mContent.AddComponent<TrackableBehaviour>();
            onChild.TrackableName = "Lion";
            mHandler.gameObject.SendMessage("Start");
            SetPanels(name => name == "PanelLost");
            onChild.SetStatus(TrackableBehaviour.Status.TRACKED);
            Assert.Equal(new[] { "PanelLost" }, ActivePanels());
            Assert.True(mRenderer.enabled);

            // Start is sent a second time, now with a TrackableBehaviour on Target, and NO_POSE
            // switching the renderer off proves registration with that one.
            StartCard("Lion").SetStatus(TrackableBehaviour.Status.NO_POSE);
            Assert.False(mRenderer.enabled);
        }

        [Theory]
        [InlineData("Rabbit1", "PanelRabbit")]
        [InlineData("Lion", "PanelLion")]
        [InlineData("Goat1", "PanelGoat")]
        [InlineData("Frog", "PanelFrog")]
        [InlineData("Chicken1", "PanelChicken")]
        [InlineData("Wolf", "PanelWolf")]
        [InlineData("Sheep", "PanelSheep")]
        [InlineData("Rat", "PanelRat")]
        [InlineData("Bee", "PanelBee")]
        [InlineData("Fly", "PanelFly")]
        [InlineData("Fish1", "PanelFish")]
        [InlineData("Eagle", "PanelEagle")]
        [InlineData("Crow", "PanelCrow")]
        [InlineData("Cow", "PanelCow")]
        [InlineData("Fox", "PanelFox")]
        [InlineData("Stag", "PanelStag")]
        [InlineData("Pigeon", "PanelPigeon")]
        [InlineData("Spider1", "PanelSpider")]
        [InlineData("Camel1", "PanelCamel")]
        public void Found_EnablesContentAndLeavesOnlyItsPanelActive(string trackableName,
                                                                     string panel)
        {
            var trackable = StartCard(trackableName);
            // Content is switched off and every panel on, so each assertion below can hold only
            // because of the TRACKED change; for example, Lion leaves just PanelLion.
            mRenderer.enabled = false;
            mCollider.enabled = false;
            SetPanels(name => true);

            trackable.SetStatus(TrackableBehaviour.Status.TRACKED);

            Assert.True(mRenderer.enabled);
            Assert.True(mCollider.enabled);
            Assert.Equal(new[] { panel }, ActivePanels());
            // The log must hold exactly this one line, so nothing else may be written during Start
            // or the change.
            Assert.Equal("Trackable " + trackableName + " found" + Environment.NewLine,
                         mLog.ToString());
        }

        [Fact]
        public void Lost_DisablesContentAndLeavesOnlyTheLostPanelActive()
        {
            var trackable = StartCard("Lion");
            // Renderer and Collider start enabled, so NO_POSE has to turn both off.
            SetPanels(name => true);

            trackable.SetStatus(TrackableBehaviour.Status.NO_POSE);

            Assert.False(mRenderer.enabled);
            Assert.False(mCollider.enabled);
            Assert.Equal(new[] { "PanelLost" }, ActivePanels());
            Assert.Equal("Trackable Lion lost" + Environment.NewLine, mLog.ToString());
        }

        [Theory]
        [InlineData(TrackableBehaviour.Status.DETECTED)]
        [InlineData(TrackableBehaviour.Status.EXTENDED_TRACKED)]
        public void DetectedAndExtendedTracked_CountAsFound(TrackableBehaviour.Status status)
        {
            var trackable = StartCard("Cow");
            // Panels are left as constructed, all active, so only PanelCow remaining shows the
            // others were turned off.
            mRenderer.enabled = false;

            trackable.SetStatus(status);

            Assert.True(mRenderer.enabled);
            Assert.Equal(new[] { "PanelCow" }, ActivePanels());
        }

        [Fact]
        public void Found_WithAnUnknownName_EnablesContentAndLeavesThePanels()
        {
            // Rabbit is not Rabbit1 from the table above, so no panel matches and the two preset
            // panels must stay as they are while content is still shown.
            var trackable = StartCard("Rabbit");
            mRenderer.enabled = false;
            SetPanels(name => name == "PanelLost" || name == "PanelFox");

            trackable.SetStatus(TrackableBehaviour.Status.TRACKED);

            Assert.True(mRenderer.enabled);
            Assert.Equal(new[] { "PanelLost", "PanelFox" }, ActivePanels());
            Assert.Equal("Trackable Rabbit found" + Environment.NewLine, mLog.ToString());
        }

        [Fact]
        public void Example_SendsTypedStatusesToItsCardsAndPrintsPanelsAndContent()
        {
            // Main reads until the reader returns null at its end, so these two lines make exactly
            // two status changes on one card.
            Console.SetIn(new StringReader("Lion TRACKED\nLion NO_POSE\n"));

            AnimalCards.Example.Program.Main();

            // Main builds its own cards and panels apart from the fixture, and the trailing empty
            // entry comes from splitting after the last newline.
            Assert.Equal(new[]
            {
                "Trackable Lion found",
                "panels: PanelLion | content: shown",
                "Trackable Lion lost",
                "panels: PanelLost | content: hidden",
                ""
            }, mLog.ToString().Split(Environment.NewLine));
        }
    }
}
