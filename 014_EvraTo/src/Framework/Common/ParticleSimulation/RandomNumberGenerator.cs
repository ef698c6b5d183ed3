/*
 * Wraps System.Random with range helpers; the two-argument overloads swap reversed bounds, so the
 * result always lies between the two values given.
 */
using System;

namespace EvraTo.Framework.Common.ParticleSimulation
{
    public class RandomNumberGenerator
    {
        private readonly Random _mRandom;

        public RandomNumberGenerator(int seed)
        {
            _mRandom = new Random(seed);
        }

        public double NextDouble(double max)
        {
            return _mRandom.NextDouble() * max;
        }

        public double NextDouble(double min, double max)
        {
            if (min > max)
            {
                return (_mRandom.NextDouble()) * (min - max) + max;
            }
            return (_mRandom.NextDouble()) * (max - min) + min;
        }

        public int NextInt(int min, int max)
        {
            if (min < max)
            {
                return _mRandom.Next(min, max);
            }
            // Random.Next excludes its upper bound, so the larger value is never returned; equal
            // bounds return that value.
            return _mRandom.Next(max, min);
        }
    }
}
