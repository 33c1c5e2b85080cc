/*
 * Returns the robot for a city name from a static map, created lazily on the first call; a name
 * that is not a key raises the not-implemented exception.
 */
using AnnualReport.api;
using System;
using System.Collections.Generic;
using AnnualReport.bean;
using AnnualReport.utils;

namespace AnnualReport
{
    class RobotFactory
    {
        private static Dictionary<String, Robot> mRobot;

        public static Robot GetInstance(String city_name)
        {
            if (mRobot == null)
            {
                Init();
            }
            if (!mRobot.ContainsKey(city_name))
            {
                throw new Exception("该城市还没有实现");
            }
            return mRobot[city_name];
        }

        public static void Init()
        {
            // Replaces the map with a new empty dictionary, dropping any robots it held.
            mRobot = new Dictionary<string, Robot>();
        }
    }
}
