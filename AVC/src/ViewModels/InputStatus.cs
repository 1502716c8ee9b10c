/*
 * Status values for a media input, from not started to completed or failed.
 */
namespace AVC.ViewModels;

public enum InputStatus
{
    NotStarted,
    Downloading,
    Processing,
    Preparing,
    Queue,
    Completed,
    Failed
}
