// Stand-in for the Android plugin around the GeTui push SDK, which can't be had here.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.g3.sbtgo.baidu.getui
{
    public class GeTui
    {
        private static readonly GeTui instance = new GeTui();
        public readonly List<string> log = new List<string>();
        public string clientId;

        public static GeTui getInstance()
        {
            return instance;
        }

        /// <summary>
        /// Also does what the plugin does once the SDK has given the device a client id.
        /// </summary>
        public void InitGeTui()
        {
            log.Add("InitGeTui");
            clientId = Guid.NewGuid().ToString();
            GameObject.Find("GeTuiPush").SendMessage("SetClentId", clientId);
        }

        public void SetSillent(int hour)
        {
            log.Add("SetSillent " + hour);
        }

        public void DisableSillent(int hour)
        {
            log.Add("DisableSillent " + hour);
        }
    }
}
