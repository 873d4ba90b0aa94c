// Stand-in for the host editor: the add-in view that every metadata provider derives from.
using System.Collections.Generic;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.AddInViews
{
    public abstract class ProviderView
    {
        public abstract List<ProviderSearchResult> FindPossible(ProviderSearchRequest request);

        public abstract Serie FetchSerie(int serieId);

        public abstract Season FetchSeason(int serieId, int seasonNumber);

        public abstract Episode FetchEpisode(int serieId, int seasonNumber, int episodeNumber);

        public abstract Movie FetchMovie(int movieId);

        public abstract void ShowOption();

        public abstract bool HasOption();
    }
}
