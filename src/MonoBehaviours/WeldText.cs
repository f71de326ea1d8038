/*
 * Shows a Constrainer's current mode as floating text above it. Start creates a child TextMesh
 * once, then LateUpdate copies the mode name into it every frame, after Update has run.
 */
using System;
using UnityEngine;
using StressLevelZero.Props.Weapons;

namespace WeldUI.MonoBehaviours
{
    public class WeldText : MonoBehaviour
    {
        public Constrainer _CachedConstrainer;
        public TextMesh _CachedText;
        /// <summary>
        /// Il2Cpp-injected types need this pointer constructor so the runtime can wrap native
        /// instances.
        /// </summary>
        public WeldText(IntPtr intPtr) : base(intPtr) {}
        public void Start()
        {
            // Skips setup if a text already exists, so Start never adds a second child.
            if (_CachedText) return;
            _CachedConstrainer = GetComponent<Constrainer>();
            CreateText();
        }

        public void CreateText()
        {
            var textObject = new GameObject("Text");
            textObject.transform.parent = transform;
            textObject.transform.localPosition = new Vector3(0f, 0.1239f, -0.0977f);
            textObject.transform.localRotation = Quaternion.identity;
            textObject.transform.localScale = Vector3.one * 0.001072124f;
            _CachedText = textObject.AddComponent<TextMesh>();
            _CachedText.anchor = TextAnchor.LowerCenter;
            _CachedText.alignment = TextAlignment.Center;
            _CachedText.fontSize = 255;
        }

        public void LateUpdate()
        {
            _CachedText.text = _CachedConstrainer.mode.ToString();
        }
    }
}
