// Stand-in for the host editor: the entity classes that providers fill in.
using System;
using System.Collections.Generic;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
    public enum MediaType
    {
        Serie,
        Movie
    }

    public class ProviderSearchRequest
    {
        public string Name { get; set; }
        public MediaType Type { get; set; }
    }

    public class ProviderSearchResult
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Overview { get; set; }
        public Uri Picture { get; set; }
        public int Year { get; set; }
    }

    public class CastMember
    {
        public string FullName { get; set; }
        public string Activity { get; set; }
        public Uri Picture { get; set; }
        public string Role { get; set; }
    }

    public class Serie
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Overview { get; set; }
        public int Duration { get; set; }
        public float Rating { get; set; }
        public int Year { get; set; }
        public List<Uri> Backdrops { get; set; }
        public List<Uri> Posters { get; set; }
        public List<Uri> Graphicals { get; set; }
        public List<string> Genres { get; set; }
        public List<string> Studios { get; set; }
        public List<CastMember> CastMembers { get; set; }
    }

    public class Season
    {
        public int Number { get; set; }
        public List<Uri> Images { get; set; }
    }

    public class Episode
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Number { get; set; }
        public int SeasonNumber { get; set; }
        public string Overview { get; set; }
        public int Year { get; set; }
        public float Rating { get; set; }
        public List<string> Directors { get; set; }
        public List<string> Writers { get; set; }
        public List<string> GuestStars { get; set; }
        public List<Uri> Images { get; set; }
    }

    public class Movie
    {
    }
}
