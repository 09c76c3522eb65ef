/*
 * Declares an empty marker attribute and a serializable tint, a name paired with a color, whose
 * fields Unity sets from serialized data and code only reads.
 */
using UnityEngine;
using System;

namespace Cozmo {
	namespace UI {

		public class CoreUpgradeTintNameAttribute : PropertyAttribute {
		}

		[Serializable]
		public class CoreUpgradeTint {
			[SerializeField]
			private string _TintName;
			[SerializeField]
			private Color _TintColor;

			public string TintName {
				get {
					return _TintName;
				}
			}

			public Color TintColor {
				get {
					return _TintColor;
				}
			}
		}
	}
}
