/*
 * Provides TV series metadata to the host editor from an online XML database, mapping it into the
 * host's Serie, Season and Episode entities. FindPossible runs a name search and keeps only
 * entries in the configured language. The Id it returns is what FetchSerie, FetchSeason and
 * FetchEpisode take next. Those three build the same zip URL and key, get back named XML documents
 * from DownloadManager.UnzipXmlDocument, and deserialize the language file, actors.xml and
 * banners.xml with XmlSerializer. The language comes from one ConfigurationAddIn, loaded in the
 * constructor and handed to the options dialog. No movie data is supplied.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.AddIn;
using MetaVideoEditorEvolved.AddIn.AddInViews;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.Helper;
using System.Xml.Serialization;

namespace ProviderTheTVDB
{
    /// <summary>
    /// System.AddIn reads this attribute to discover the class and list it as a provider.
    /// </summary>
    [AddIn("TheTvDb", Version = "1.0.0.0", Description = "Fournisseur d'accès de TheTvDb", Publisher = "Sample Publisher")]
    public class TheTVDBManager : ProviderView
    {
        /// <summary>
        /// Fills the {0} slot of apiGetInfo; the search URL does not use it.
        /// </summary>
        public static readonly string TVDBApiKey = "YOUR_TVDB_API_KEY";
        /// <summary>
        /// Image paths in the XML are relative and are appended directly to this prefix, e.g.
        /// "posters/1.jpg" becomes the banners URL followed by "posters/1.jpg".
        /// </summary>
        public static readonly string BannerUrl = "http://www.thetvdb.com/banners/";

        /// <summary>
        /// language=all returns every language's entry for a series, so FindPossible filters by the
        /// configured language itself; {0} receives the requested name escaped for the query string.
        /// </summary>
        private static readonly string apiSearch = "http://www.thetvdb.com/api/GetSeries.php?language=all&seriesname={0}";
        /// <summary>
        /// {0} is the key, {1} the series id, {2} the language; e.g. id 123 with "fr" requests
        /// series/123/all/fr.zip.
        /// </summary>
        private static readonly string apiGetInfo = "http://www.thetvdb.com/api/{0}/series/{1}/all/{2}.zip";

        /// <summary>
        /// Shared by every fetch through its Language and passed to the options dialog, so it is
        /// the single source of the language code.
        /// </summary>
        private ConfigurationAddIn configurationAddIn;

        public TheTVDBManager()
        {
            // When no stored configuration exists, "fr" becomes the default and is saved at once,
            // so later instances load it instead of recreating it.
            this.configurationAddIn = ConfigurationManager.Deserialize();

            if (this.configurationAddIn == null)
            {
                this.configurationAddIn = new ConfigurationAddIn() {Language = "fr"};
                ConfigurationManager.Serialize(this.configurationAddIn);
            }
        }

        /// <summary>
        /// Only series requests trigger a download; any other media type returns an empty list,
        /// never null.
        /// </summary>
        public override List<ProviderSearchResult> FindPossible(ProviderSearchRequest request)
        {
            Tracer.TracerInstance.TraceInformation(string.Format("Start TheTvDB FindPossible (SearchName:{0}-Type{1})", request.Name, request.Type.ToString()));
            var retour = new List<ProviderSearchResult>();
            //On ne gère pas le retour des films
            if (request.Type == MediaType.Serie)
            {
                Tracer.TracerInstance.TraceInformation(string.Format("Start to Download File Url:{0}", string.Format(apiSearch, request.Name)));
                //On télécharge le résultat
                var rootNode = DownloadManager.RetrieveXmlWebRequest(string.Format(apiSearch, Uri.EscapeDataString(request.Name)));
                Tracer.TracerInstance.TraceInformation(string.Format("End to Download File Url:{0}", string.Format(apiSearch, request.Name)));

                //On tente de mapper les resultats dans la classe
                Tracer.TracerInstance.TraceInformation("Start to Deserialize");
                // The response root is deserialized into Data; when it has no Series element the
                // list stays empty.
                var resultDto = new XmlSerializer(typeof(Data)).Deserialize(rootNode.Root.CreateReader()) as Data;
                Tracer.TracerInstance.TraceInformation("End Deserialize");
                if (resultDto.Series != null)
                {
                    foreach (var s in resultDto.Series)
                    {
                        // Exact string comparison with the configured code, so a series with
                        // entries in several languages yields one result, taken from the matching
                        // entry, and none if that language is absent.
                        if (s.language == this.configurationAddIn.Language)
                        {
                            // Year takes the first four characters of FirstAired, e.g.
                            // "2005-09-13" gives 2005; an empty date gives 0.
                            var p = new ProviderSearchResult
                            {
                                Id = int.Parse(s.id.ToString()),
                                Name = s.SeriesName,
                                Overview = s.Overview,
                                Picture = string.IsNullOrEmpty(s.banner) ? null : new Uri(BannerUrl + s.banner),
                                Year = string.IsNullOrEmpty(s.FirstAired) ? 0 : int.Parse(s.FirstAired.Substring(0, 4))
                            };
                            retour.Add(p);
                        }
                    }
                }
            }
            Tracer.TracerInstance.TraceSuccessOperation(string.Format("End TheTvDb FindPossible (SearchName:{0}-Type{1}) with {2} items", request.Name, request.Type.ToString(), retour.Count));
            return retour;
        }

        /// <summary>
        /// Returns null when the archive yields no documents or the language file does not
        /// deserialize to Data; otherwise a Serie whose lists are all non-null.
        /// </summary>
        public override Serie FetchSerie(int serieId)
        {
            Tracer.TracerInstance.TraceInformation("Start TheTvDB FetchSerie Id:" + serieId);
            Serie retour = null;
            //On récupère la liste des url zip pour éviter de tout retélécharger
            Tracer.TracerInstance.TraceInformation(string.Format("Start to Download File Url:{0}", string.Format(apiGetInfo, TVDBApiKey, serieId, this.configurationAddIn.Language), "TheTVDB" + serieId));
            var xDocs = DownloadManager.UnzipXmlDocument(string.Format(apiGetInfo, TVDBApiKey, serieId, this.configurationAddIn.Language), "TheTVDB" + serieId);
            Tracer.TracerInstance.TraceInformation(string.Format("End to Download File Url:{0}", string.Format(apiGetInfo, TVDBApiKey, serieId, this.configurationAddIn.Language), "TheTVDB" + serieId));
            if (xDocs.Any())
            {
                // The language file is looked up by name, e.g. "fr.xml" with the default setting;
                // actors and banners come from fixed names in the same archive.
                var doc = xDocs.Where(l => l.Key == this.configurationAddIn.Language + ".xml").First().Value;
                var actorDoc = xDocs.Where(l => l.Key == "actors.xml").First().Value;
                var banner = xDocs.Where(l => l.Key == "banners.xml").First().Value;

                //On tente de mapper les resultats dans la classe
                Tracer.TracerInstance.TraceInformation("Start to Deserialize (General info)");
                var resultDto = new XmlSerializer(typeof(Data)).Deserialize(doc.Root.CreateReader()) as Data;
                Tracer.TracerInstance.TraceInformation("End Deserialize (General info)");
                if (resultDto != null)
                {
                    Tracer.TracerInstance.TraceInformation("Start to Deserialize (Banner and actor)");
                    var actorDto = new XmlSerializer(typeof(Actors)).Deserialize(actorDoc.Root.CreateReader()) as Actors;
                    var bannerDto = new XmlSerializer(typeof(Banners)).Deserialize(banner.Root.CreateReader()) as Banners;
                    Tracer.TracerInstance.TraceInformation("End Deserialize (Banner and actor)");

                    // Only the first Series entry of the language file is used for the series
                    // fields.
                    var serie = resultDto.Series.First();
                    retour = new Serie();
                    retour.Backdrops = new List<Uri>();
                    retour.CastMembers = new List<CastMember>();
                    retour.Genres = new List<string>();
                    retour.Graphicals = new List<Uri>();
                    retour.Posters = new List<Uri>();
                    retour.Studios = new List<string>();
                    // Runtime is a whole number of minutes as text, e.g. "45" gives 45; empty
                    // gives 0.
                    retour.Duration = string.IsNullOrEmpty(serie.Runtime) ? 0 : int.Parse(serie.Runtime);
                    retour.Id = int.Parse(serie.id.ToString());
                    retour.Name = serie.SeriesName;
                    retour.Overview = serie.Overview;
                    // Parsing with the invariant culture keeps "8.5" as 8.5 even when the user's
                    // culture uses a comma as decimal separator; empty gives 0.
                    retour.Rating = !string.IsNullOrEmpty(serie.Rating) ? float.Parse(serie.Rating, CultureInfo.InvariantCulture) : 0;
                    retour.Year = string.IsNullOrEmpty(serie.FirstAired) ? 0 : int.Parse(serie.FirstAired.Substring(0, 4));
                    if (!string.IsNullOrEmpty(serie.Network))
                    {
                        // The network is the only studio ever added.
                        retour.Studios.Add(serie.Network);
                    }
                    //On rempli la distribution
                    if (actorDto.Actor != null && actorDto.Actor.Any())
                    {
                        // Every actor gets Activity "Actor"; the Picture is null when no image
                        // path is given.
                        foreach (var actorsActor in actorDto.Actor)
                        {
                            var actor = new CastMember();
                            actor.FullName = actorsActor.Name;
                            actor.Activity = "Actor";
                            actor.Picture = string.IsNullOrEmpty(actorsActor.Image) ? null : new Uri(BannerUrl + actorsActor.Image);
                            actor.Role = actorsActor.Role;
                            retour.CastMembers.Add(actor);
                        }
                    }
                    //On rempli les genres
                    if (!string.IsNullOrEmpty(serie.Genre))
                    {
                        // Genres arrive pipe-delimited with surrounding pipes, e.g.
                        // "|Drama|Comedy|" is trimmed and split into Drama and Comedy; this
                        // replaces the empty list set above.
                        retour.Genres = serie.Genre.Trim('|').Split('|').ToList();
                    }
                    //On rempli les images
                    if (bannerDto.Banner != null && bannerDto.Banner.Any())
                    {
                        foreach (var b in bannerDto.Banner)
                        {
                            // fanart goes to Backdrops, poster to Posters, and series banners only
                            // when their second type is graphical; any other type, such as season,
                            // is ignored here.
                            switch (b.BannerType)
                            {
                                case "fanart": retour.Backdrops.Add(new Uri(BannerUrl + b.BannerPath)); break;
                                case "poster": retour.Posters.Add(new Uri(BannerUrl + b.BannerPath)); break;
                                case "series":
                                    if(b.BannerType2 == "graphical") retour.Graphicals.Add(new Uri(BannerUrl + b.BannerPath));
                                    break;
                            }
                        }
                    }
                }                
            }
            Tracer.TracerInstance.TraceInformation("End TheTvDB FetchSerie Id:" + serieId);
            return retour;
        }

        /// <summary>
        /// Reads the same archive as FetchSerie; returns null when no episode carries the requested
        /// season number, even if season artwork exists.
        /// </summary>
        public override Season FetchSeason(int serieId, int seasonNumber)
        {
            Season retour = null;
            //On récupère la liste des url zip pour éviter de tout retélécharger
            var xDocs = DownloadManager.UnzipXmlDocument(string.Format(apiGetInfo, TVDBApiKey, serieId, this.configurationAddIn.Language), "TheTVDB" + serieId);
            if (xDocs.Any())
            {
                var doc = xDocs.Where(l => l.Key == this.configurationAddIn.Language + ".xml").First().Value;
                var banner = xDocs.Where(l => l.Key == "banners.xml").First().Value;

                //On tente de mapper les resultats dans la classe
                var resultDto = new XmlSerializer(typeof(Data)).Deserialize(doc.Root.CreateReader()) as Data;
                if (resultDto != null)
                {
                    var bannerDto = new XmlSerializer(typeof(Banners)).Deserialize(banner.Root.CreateReader()) as Banners;

                    // A season exists only if at least one episode belongs to it, so season 0 is
                    // found only when episodes are numbered 0 for their season.
                    if (resultDto.Episode != null && resultDto.Episode.Where(s => s.SeasonNumber == seasonNumber).Any())
                    {
                        retour = new Season();
                        retour.Number = seasonNumber;
                        // Keeps season-type banners for this season number that have a path,
                        // turned into absolute URLs; an empty list is possible.
                        retour.Images = (bannerDto.Banner ?? new BannersBanner[0]).Where(b => b.BannerType == "season" && b.Season == seasonNumber && !string.IsNullOrEmpty(b.BannerPath)).Select(b => new Uri(BannerUrl + b.BannerPath)).ToList();
                    }
                }
            }            
            return retour;
        }

        /// <summary>
        /// Returns null unless an episode matches both the season and the episode number; with
        /// several matches the first in document order wins.
        /// </summary>
        public override Episode FetchEpisode(int serieId, int seasonNumber, int episodeNumber)
        {
            Episode retour = null;
            //On récupère la liste des url zip pour éviter de tout retélécharger
            var xDocs = DownloadManager.UnzipXmlDocument(string.Format(apiGetInfo, TVDBApiKey, serieId, this.configurationAddIn.Language), "TheTVDB" + serieId);
            if (xDocs.Any())
            {
                var doc = xDocs.Where(l => l.Key == this.configurationAddIn.Language + ".xml").First().Value;
                var banner = xDocs.Where(l => l.Key == "banners.xml").First().Value;

                //On tente de mapper les resultats dans la classe
                var resultDto = new XmlSerializer(typeof(Data)).Deserialize(doc.Root.CreateReader()) as Data;
                if (resultDto != null)
                {
                    var containEpisode = resultDto.Episode != null && resultDto.Episode.Where(s => s.SeasonNumber == seasonNumber && s.EpisodeNumber == episodeNumber).Any();
                    if (containEpisode)
                    {
                        var bannerDto = new XmlSerializer(typeof(Banners)).Deserialize(banner.Root.CreateReader()) as Banners; 
                        var episode = resultDto.Episode.Where(s => s.SeasonNumber == seasonNumber && s.EpisodeNumber == episodeNumber).First();
                        retour = new Episode();
                        retour.Id = int.Parse(episode.id.ToString());
                        retour.Name = episode.EpisodeName;
                        retour.Number = episode.EpisodeNumber;
                        retour.Overview = episode.Overview;
                        // Same date and invariant-culture rating rules as the series: "2005-09-13"
                        // gives 2005, empty values give 0.
                        retour.Year = string.IsNullOrEmpty(episode.FirstAired) ? 0 : int.Parse(episode.FirstAired.Substring(0, 4));
                        retour.Rating = string.IsNullOrEmpty(episode.Rating) ? 0 : float.Parse(episode.Rating, CultureInfo.InvariantCulture);
                        // Directors, writers and guest stars share the pipe format, e.g. "|A|B|"
                        // gives A and B; an empty field gives an empty list, not null.
                        retour.Directors = !string.IsNullOrEmpty(episode.Director) ? new List<string>(episode.Director.Trim('|').Split('|')) : new List<string>();
                        retour.Writers = !string.IsNullOrEmpty(episode.Writer) ? new List<string>(episode.Writer.Trim('|').Split('|')) : new List<string>();
                        retour.GuestStars = !string.IsNullOrEmpty(episode.GuestStars) ? new List<string>(episode.GuestStars.Trim('|').Split('|')) : new List<string>();
                        retour.SeasonNumber = episode.SeasonNumber;
                        
                        retour.Images = new List<Uri>();
                        // The episode image comes only from the episode's own filename field, so
                        // Images stays empty when it is blank.
                        if(!string.IsNullOrEmpty(episode.filename))
                        {
                            retour.Images.Add(new Uri(BannerUrl + episode.filename));
                        }
                    }
                }
            }  
            return retour;
        }

        /// <summary>
        /// Movies are never resolved, which matches FindPossible returning nothing for non-series
        /// searches.
        /// </summary>
        public override Movie FetchMovie(int movieId)
        {
            return null;
        }

        public override void ShowOption()
        {
            // The dialog receives the same configuration instance whose Language the fetch methods
            // read on every call.
            var option = new Option(this.configurationAddIn);
            option.ShowDialog();
        }

        public override bool HasOption()
        {
            // Always true, so the host always offers the options dialog for this provider.
            return true;
        }
    }
}
