using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using MetaVideoEditorEvolved.AddIn.Entity;
using ProviderTheTVDB;
using Xunit;

namespace ProviderTheTVDB.Tests
{
    /// <summary>
    /// starts the series database stand-in on a loopback port and sends the add-in's requests to it
    /// through the proxy setting
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        private readonly HttpListener listener;

        public DatabaseFixture()
        {
            // Port 0 lets the system pick a free port. The probe is stopped again so that the
            // HttpListener can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            this.listener = TheTvDb.Program.Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }

        public void Dispose()
        {
            this.listener.Stop();
        }
    }

    public class TheTVDBManagerTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// This is where the stored configuration lives, so NoStoredConfigurationSavesFr can delete
        /// it.
        /// </summary>
        private static readonly string configurationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"MetaVideoEditorEvolved\AddIn\TheTVDBProvider.config");

        private static TheTVDBManager Manager(string language)
        {
            // The configuration is written before the manager is constructed.
            // SearchKeepsTheConfiguredLanguage shows that the manager then uses that language: the
            // "fr" and "en" overviews differ.
            ConfigurationManager.Serialize(new ConfigurationAddIn { Language = language });
            return new TheTVDBManager();
        }

        private static Uri Banner(string path)
        {
            // Expected image addresses are the manager's BannerUrl followed by a path relative to
            // it.
            return new Uri(TheTVDBManager.BannerUrl + path);
        }

        [Fact]
        public void NoStoredConfigurationSavesFr()
        {
            // File.Delete does not throw when the file is already absent, so this test also passes
            // when it runs first.
            File.Delete(configurationPath);

            new TheTVDBManager();

            Assert.Equal("fr", ConfigurationManager.Deserialize().Language);
        }

        [Fact]
        public void SearchKeepsTheConfiguredLanguage()
        {
            var request = new ProviderSearchRequest { Name = "HARBOUR", Type = MediaType.Serie };

            var fr = Assert.Single(Manager("fr").FindPossible(request));
            var en = Assert.Single(Manager("en").FindPossible(request));

            Assert.Equal(80101, fr.Id);
            Assert.Equal("Harbour Lights", fr.Name);
            Assert.Equal("Une capitaine de port enquête sur les disparitions de la baie.", fr.Overview);
            Assert.Equal(Banner("graphical/80101-g1.jpg"), fr.Picture);
            Assert.Equal(2009, fr.Year);
            Assert.Equal("A harbour master looks into the disappearances in the bay.", en.Overview);
            // the whole name reaches the database, ampersand included
            Assert.Empty(Manager("fr").FindPossible(new ProviderSearchRequest { Name = "Harbour & Co", Type = MediaType.Serie }));
        }

        [Fact]
        public void MovieSearchGivesAnEmptyList()
        {
            // No request is checked for a movie search; only the empty result is asserted.
            Assert.Empty(Manager("fr").FindPossible(new ProviderSearchRequest { Name = "harbour", Type = MediaType.Movie }));
        }

        [Fact]
        public void FetchSerie()
        {
            var serie = Manager("fr").FetchSerie(80101);

            Assert.Equal(80101, serie.Id);
            Assert.Equal("Harbour Lights", serie.Name);
            Assert.Equal(45, serie.Duration);
            Assert.Equal(8.4f, serie.Rating);
            Assert.Equal(2009, serie.Year);
            Assert.Equal(new[] { "Drame", "Policier" }, serie.Genres);
            Assert.Equal(new[] { "Canal Port" }, serie.Studios);
            Assert.Equal(new[] { Banner("fanart/original/80101-1.jpg") }, serie.Backdrops);
            Assert.Equal(new[] { Banner("posters/80101-1.jpg") }, serie.Posters);
            Assert.Equal(new[] { Banner("graphical/80101-g1.jpg") }, serie.Graphicals);
            Assert.Equal(new[] { "Marion Keller", "Yann Le Goff" }, serie.CastMembers.Select(c => c.FullName));
            Assert.Equal(new[] { "Lise Aubry", "Eric Fouesnant" }, serie.CastMembers.Select(c => c.Role));
            Assert.All(serie.CastMembers, c => Assert.Equal("Actor", c.Activity));
            // The second cast member has no picture in the data, so its Picture is null rather
            // than a Banner address.
            Assert.Equal(new[] { Banner("actors/80101-1.jpg"), null }, serie.CastMembers.Select(c => c.Picture));
        }

        [Fact]
        public void FetchSeasonGivesItsImages()
        {
            var season = Manager("fr").FetchSeason(80101, 1);

            Assert.Equal(1, season.Number);
            Assert.Equal(new[] { Banner("seasons/80101-1.jpg") }, season.Images);
            // 80102 has no banner at all
            Assert.Empty(Manager("fr").FetchSeason(80102, 1).Images);
        }

        [Fact]
        public void FetchEpisode()
        {
            var episode = Manager("en").FetchEpisode(80101, 1, 1);

            Assert.Equal(501, episode.Id);
            Assert.Equal("Black Tide", episode.Name);
            Assert.Equal(1, episode.Number);
            Assert.Equal(1, episode.SeasonNumber);
            Assert.Equal("A freighter runs aground in the bay.", episode.Overview);
            Assert.Equal(2009, episode.Year);
            Assert.Equal(7.9f, episode.Rating);
            Assert.Equal(new[] { "Anne Morel", "Paul Briand" }, episode.Directors);
            Assert.Equal(new[] { "Claire Dumas" }, episode.Writers);
            Assert.Equal(new[] { "Luc Perrin", "Sara Holm" }, episode.GuestStars);
            Assert.Equal(new[] { Banner("episodes/80101/501.jpg") }, episode.Images);
        }

        [Fact]
        public void MissingSeriesSeasonOrEpisodeGivesNull()
        {
            var manager = Manager("fr");

            Assert.Null(manager.FetchSerie(99999));
            Assert.Null(manager.FetchSeason(80101, 3));
            Assert.Null(manager.FetchEpisode(80101, 2, 2));
        }

        [Fact]
        public void EmptyEpisodeFieldsGiveEmptyListsAndZero()
        {
            // Episode 1x2 has empty image, director and guest star fields in the data. They become
            // empty lists, and the empty rating becomes 0.
            var episode = Manager("fr").FetchEpisode(80101, 1, 2);

            Assert.Empty(episode.Images);
            Assert.Empty(episode.Directors);
            Assert.Empty(episode.GuestStars);
            Assert.Equal(0, episode.Rating);
        }
    }
}
