namespace Service.Core.Utils;

/// <summary>
/// The stages of ImageHelper's fluent chain; nothing calls through them yet.
/// </summary>
public interface IImageHelper
{
}

public interface IImageHelperCompressed
{
}

public interface IImageHelperResized
{
}
