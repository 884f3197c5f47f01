/*
 * Plain data carrier for one locator entry: an id, a description, a server URL, a version string
 * and a CORS flag.
 */
using Newtonsoft.Json;
using System;

namespace Ability.CustomerDisplay.Models
{
    public class LocatorDto
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
        public string ServerUrl { get; set; }
        public string Version { get; set; }
        public bool Cors { get; set; }
    }
}
