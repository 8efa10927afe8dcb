#region Imports

using System;
using System.Runtime.CompilerServices;
using UnityEngine;

#if !UNITY_5_3_OR_NEWER

using Rand = System.Random;

#endif

#endregion Imports

namespace DigitalRuby.LightningBolt
{
    public enum LightningBoltAnimationMode
    {
        /// <summary>
        /// No animation
        /// </summary>
        None,

        /// <summary>
        /// Random
        /// </summary>
        Random,

        Loop,

        PingPong,
    }
}
