/*
 * Declares the client interface and one interface per category of calls. All of them are empty as
 * declared, so they mark types without requiring any members.
 */
namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Webdispecink client
    /// </summary>
    public interface IWebdispecinkClient
    {
    }

    /// <summary>
    /// Each category interface below is likewise declared with no members.
    /// </summary>
    public interface ICostsCategory
    {
    }

    public interface ILogBookCategory
    {
    }

    public interface ICarSettingsCategory
    {
    }

    public interface ICommunicationCategory
    {
    }

    public interface IDriverStatisticsCategory
    {
    }

    public interface IDriversSettingsCategory
    {
    }

    public interface IToolsCategory
    {
    }

    public interface ILogBookEditCategory
    {
    }

    public interface IUserPointsCategory
    {
    }

    public interface ICarStatisticsCategory
    {
    }

    public interface IUsersAndRightsSettings
    {
    }

    public interface ISettingsCategory
    {
    }

    public interface ISettingsDialsCategory
    {
    }

    public interface ISpecialCategory
    {
    }
}
