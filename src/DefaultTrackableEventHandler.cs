/*
 * Switches content and UI panels on and off as a tracked target's status changes. Start finds the
 * TrackableBehaviour on the same GameObject and registers this object with it. From then on,
 * status changes arrive in OnTrackableStateChanged, which sorts each new status into found or lost
 * and calls the matching private method. On found, child renderers and colliders are enabled and
 * one of nineteen panels is shown, picked by comparing the trackable's name against one literal
 * per panel. On lost, the same components are disabled and only PanelLost is shown. All twenty
 * panel fields are used without null checks, so each must be assigned before any tracking event
 * arrives.
 */
using UnityEngine;

namespace Vuforia
{
    /// <summary>
    /// Implements ITrackableEventHandler so that a TrackableBehaviour can call back into it. Start
    /// looks that behaviour up on this GameObject only, so the component must sit on the same
    /// GameObject as the trackable it listens to.
    /// </summary>
    public class DefaultTrackableEventHandler : MonoBehaviour,
                                                ITrackableEventHandler
    {
        #region PUBLIC_MEMBER_VARIABLES

        /// <summary>
        /// Panel shown while the target is not tracked. OnTrackingLost activates it, and every
        /// matching branch of OnTrackingFound deactivates it. A found event whose name matches no
        /// branch leaves it exactly as it was.
        /// </summary>
        public Transform PanelLost;
        /// <summary>
        /// One panel per recognised trackable name, from here through PanelCamel. Each is activated
        /// only by its own name's branch and deactivated by every other branch and by
        /// OnTrackingLost. So after any recognised event at most one of them is active, provided no
        /// two fields reference the same object.
        /// </summary>
        public Transform PanelRabbit;
        public Transform PanelLion;
        public Transform PanelGoat;
        public Transform PanelFrog;
        public Transform PanelChicken;
        public Transform PanelWolf;
        public Transform PanelSheep;
        public Transform PanelRat;
        public Transform PanelBee;
        public Transform PanelFly;
        public Transform PanelFish;
        public Transform PanelEagle;
        public Transform PanelCrow;
        public Transform PanelCow;
        public Transform PanelFox;
        public Transform PanelStag;
        public Transform PanelPigeon;
        public Transform PanelSpider;
        public Transform PanelCamel;
        #endregion // PUBLIC_MEMBER_VARIABLES

        #region PRIVATE_MEMBER_VARIABLES

        /// <summary>
        /// Set once in Start and read by both tracking methods for the target's name. It stays null
        /// if this GameObject has no TrackableBehaviour; registration is then skipped, so the
        /// tracker delivers no callbacks that would dereference it.
        /// </summary>
        private TrackableBehaviour mTrackableBehaviour;

        #endregion // PRIVATE_MEMBER_VARIABLES

        #region UNTIY_MONOBEHAVIOUR_METHODS

        /// <summary>
        /// Runs once before this component's first frame update. It only wires the handler to the
        /// tracker and changes no visible state, so panels and renderers keep their scene-authored
        /// state until the first event.
        /// </summary>
        private void Start()
        {
            // GetComponent searches this GameObject only, not its parents or children.
            mTrackableBehaviour = GetComponent<TrackableBehaviour>();
            // UnityEngine.Object's bool conversion is false both for null and for a destroyed
            // component. A missing TrackableBehaviour therefore leaves this handler inert instead
            // of throwing.
            if (mTrackableBehaviour)
            {
                // After this call, status changes of the trackable are passed to
                // OnTrackableStateChanged on this instance.
                mTrackableBehaviour.RegisterTrackableEventHandler(this);
            }

        }

        #endregion // UNTIY_MONOBEHAVIOUR_METHODS

        #region PUBLIC_METHODS

        /// <summary>
        /// Implementation of the ITrackableEventHandler function called when the
        /// tracking state changes.
        /// </summary>
        public void OnTrackableStateChanged(
                                        TrackableBehaviour.Status previousStatus,
                                        TrackableBehaviour.Status newStatus)
        {
            // Only these three statuses count as found; any other value falls to the else branch
            // and hides the content. Example: a change from TRACKED to EXTENDED_TRACKED calls
            // OnTrackingFound again. That re-enables components that are already on and re-selects
            // the same panel.
            if (newStatus == TrackableBehaviour.Status.DETECTED ||
                newStatus == TrackableBehaviour.Status.TRACKED ||
                newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
            {
                // Does all the visible work for the found case: it enables components and picks a
                // panel by the trackable's name.
                OnTrackingFound();
            }
            else
            {
                // Also runs when one non-found status follows another. Each such call disables the
                // components again and reactivates PanelLost, which leaves the same end state.
                OnTrackingLost();
            }
        }




        #endregion // PUBLIC_METHODS

        #region PRIVATE_METHODS


        /// <summary>
        /// Shows the target's content, then selects the panel whose literal name equals
        /// TrackableName. Components are enabled before any name test, so content becomes visible
        /// even when no branch matches. Example: TrackableName "Wolf" enables the renderers and
        /// colliders and fails the first five comparisons. The sixth branch then activates
        /// PanelWolf and deactivates the other nineteen panels.
        /// </summary>
        private void OnTrackingFound()
        {
            // Passing true includes components on inactive descendants, so deactivated children
            // still get their renderers switched on and are consistent once activated. The search
            // also covers this GameObject's own components, not only its children.
            var rendererComponents = GetComponentsInChildren<Renderer>(true);
            // Colliders are toggled together with renderers, so content that is hidden cannot be
            // hit by physics queries or raycasts, and shown content can.
            var colliderComponents = GetComponentsInChildren<Collider>(true);

            // Enable rendering:
            foreach (var component in rendererComponents)
                component.enabled = true;

            // Enable colliders:
            foreach (var component in colliderComponents)
                component.enabled = true;

            // The log is written before any panel changes. It therefore appears even if a later
            // SetActive call throws because a panel field is unassigned.
            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");

            // Names are compared with string ==, which is ordinal and case-sensitive, so "rabbit1"
            // or "Rabbit" matches nothing. Each branch sets all twenty panels explicitly, so its
            // result does not depend on which panel was active before.
            if (mTrackableBehaviour.TrackableName == "Rabbit1")
            {
                // Calls within a branch act on separate objects, so their order matters only if
                // two fields reference the same object; then the later call wins. Example: if
                // PanelLost and PanelRabbit were one object, this branch would end with it active,
                // because PanelRabbit is set after PanelLost.
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(true);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            // These ifs are separate, not chained with else. Because the literals are distinct at
            // most one body runs, but all nineteen comparisons are still evaluated on every found
            // event.
            if (mTrackableBehaviour.TrackableName == "Lion")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(true);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            // Some literals carry a numeric suffix (Goat1) and others none (Lion), and matching is
            // exact. Renaming a trackable therefore requires the same change to its literal here,
            // or its panel is never shown.
            if (mTrackableBehaviour.TrackableName == "Goat1")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(true);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            // Adding a panel takes a new field, a new branch that sets it true, and a false line
            // for it in every other branch and in OnTrackingLost. If one of those lines is left
            // out, the new panel can stay visible alongside another.
            if (mTrackableBehaviour.TrackableName == "Frog")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(true);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            if (mTrackableBehaviour.TrackableName == "Chicken1")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                // The single true assignment sits at this branch's own panel; the other nineteen
                // lines match those of every other branch.
                PanelChicken.gameObject.SetActive(true);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            if (mTrackableBehaviour.TrackableName == "Wolf")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(true);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            // Example: with "Sheep" found after a lost event, PanelLost goes inactive here and
            // PanelSheep becomes the only active panel.
            if (mTrackableBehaviour.TrackableName == "Sheep")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(true);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            if (mTrackableBehaviour.TrackableName == "Rat")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(true);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            if (mTrackableBehaviour.TrackableName == "Bee")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(true);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            if (mTrackableBehaviour.TrackableName == "Fly")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(true);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            // A name with no branch, such as "Fish2", runs none of these bodies. Its renderers
            // were still enabled above, so the model shows while the panels stay as the previous
            // event left them, for example PanelLost still active after a lost event.
            if (mTrackableBehaviour.TrackableName == "Fish1")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(true);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            if (mTrackableBehaviour.TrackableName == "Eagle")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(true);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            // When several handler instances share these panel references, each event overwrites
            // the panel state set by the others. Example: Crow found, then Cow lost, leaves
            // PanelLost active while the crow target is still tracked.
            if (mTrackableBehaviour.TrackableName == "Crow")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(true);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            if (mTrackableBehaviour.TrackableName == "Cow")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(true);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            // SetActive with the object's current state changes nothing, so the same found event
            // reported twice, such as Fox, produces no visible change.
            if (mTrackableBehaviour.TrackableName == "Fox")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(true);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            if (mTrackableBehaviour.TrackableName == "Stag")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(true);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            if (mTrackableBehaviour.TrackableName == "Pigeon")
            {
                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(true);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(false);
            }

            // Like Rabbit1, Goat1, Chicken1, Fish1 and Camel1, this literal has a numeric suffix
            // that is part of the exact match.
            if (mTrackableBehaviour.TrackableName == "Spider1")
            {

                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(true);
                PanelCamel.gameObject.SetActive(false);
            }

            // This is the last branch. OnTrackingFound has no default case, so for an unmatched
            // name the panel state is left unchanged when the method returns.
            if (mTrackableBehaviour.TrackableName == "Camel1")
            {

                PanelLost.gameObject.SetActive(false);
                PanelRabbit.gameObject.SetActive(false);
                PanelLion.gameObject.SetActive(false);
                PanelGoat.gameObject.SetActive(false);
                PanelFrog.gameObject.SetActive(false);
                PanelChicken.gameObject.SetActive(false);
                PanelWolf.gameObject.SetActive(false);
                PanelSheep.gameObject.SetActive(false);
                PanelRat.gameObject.SetActive(false);
                PanelBee.gameObject.SetActive(false);
                PanelFly.gameObject.SetActive(false);
                PanelFish.gameObject.SetActive(false);
                PanelEagle.gameObject.SetActive(false);
                PanelCrow.gameObject.SetActive(false);
                PanelCow.gameObject.SetActive(false);
                PanelFox.gameObject.SetActive(false);
                PanelStag.gameObject.SetActive(false);
                PanelPigeon.gameObject.SetActive(false);
                PanelSpider.gameObject.SetActive(false);
                PanelCamel.gameObject.SetActive(true);
            }
        }


        /// <summary>
        /// Mirrors the first half of OnTrackingFound with enabled set to false. It then shows
        /// PanelLost and hides all nineteen animal panels whatever the trackable's name, so every
        /// lost event ends in the same panel state.
        /// </summary>
        private void OnTrackingLost()
        {
            // Uses the same include-inactive search as OnTrackingFound, so both methods act on the
            // same set of components and toggle them symmetrically.
            var rendererComponents = GetComponentsInChildren<Renderer>(true);
            var colliderComponents = GetComponentsInChildren<Collider>(true);

            // Disable rendering:
            foreach (var component in rendererComponents)
                component.enabled = false;

            // Disable colliders:
            foreach (var component in colliderComponents)
                component.enabled = false;

            // As in OnTrackingFound, the log is written before any panel is touched.
            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
            // PanelLost is set true before the others are set false. With distinct objects the
            // order has no effect, but if PanelLost shared an object with any animal field, the
            // later false call would hide it.
            PanelLost.gameObject.SetActive(true);
            PanelRabbit.gameObject.SetActive(false);
            PanelLion.gameObject.SetActive(false);
            PanelGoat.gameObject.SetActive(false);
            PanelFrog.gameObject.SetActive(false);
            PanelChicken.gameObject.SetActive(false);
            PanelWolf.gameObject.SetActive(false);
            PanelSheep.gameObject.SetActive(false);
            PanelRat.gameObject.SetActive(false);
            PanelBee.gameObject.SetActive(false);
            PanelFly.gameObject.SetActive(false);
            PanelFish.gameObject.SetActive(false);
            PanelEagle.gameObject.SetActive(false);
            PanelCrow.gameObject.SetActive(false);
            PanelCow.gameObject.SetActive(false);
            PanelFox.gameObject.SetActive(false);
            PanelStag.gameObject.SetActive(false);
            PanelPigeon.gameObject.SetActive(false);
            PanelSpider.gameObject.SetActive(false);
            PanelCamel.gameObject.SetActive(false);
        }
        #endregion // PRIVATE_METHODS
    }
}
