namespace Obsalin;

public class AppSettings
{
    #region Properties

    public string PhoneFormat { get; set; } = "";

    /// <summary>
    /// Số điện thoại bắt đầu bằng
    /// dùng khi Lọc trong bảng Edit
    /// </summary>
    public string FilterPhoneInitial { get; set; } = "";

    /// <summary>
    /// Chỉ lưu số điện thoại
    /// </summary>

    public bool IsSaveOnlyHasPhone { get; set; }

    public int IntervalListMin { get; set; } = 1;

    public int IntervalListMax { get; set; } = 5;

    public int IntervalNextPageMin { get; set; } = 1;

    public int IntervalNextPageMax { get; set; } = 5;

    public int IntervalDetailMin { get; set; } = 1;

    public int IntervalDetailMax { get; set; } = 5;

    public string FilterUrls { get; set; } = "";

    #endregion
}
