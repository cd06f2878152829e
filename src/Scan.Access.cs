/*
 * Checks a scanned student against a web API and shows the result on the form. CheckAccessAPI
 * reads the month, year, class and ignore option from the form's controls, queries
 * check_access.php, always awaits BeforeLoadStudentDataAPI, and only on a "success" status goes on
 * to LoadStudentDataAPI. That method posts the ID to get_student.php, fills the labels and photo,
 * then awaits InsertAttendanceAPI. Any failure is shown in a message box, and the labels are reset
 * to "-".
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Text;

namespace brirarex
{
    public partial class Scan : System.Windows.Forms.Form
    {
        /// <summary>
        /// The anonymous object takes its property name from the variable, so an ID of "123" is
        /// sent as {"studentID":"123"}. The reply is read as dynamic JSON, so a missing field reads
        /// as null and not as an error.
        /// </summary>
        private async Task LoadStudentDataAPI(string studentID)
        {
            if (string.IsNullOrEmpty(studentID))
            {
                MessageBox.Show("Student ID is empty!");
                return;
            }

            UserSettings settings = SettingsManager.Load();

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var data = new { studentID };
                    var content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");

                    string apiUrl = settings.ApiBaseUrl + "get_student.php";
                    var response = await client.PostAsync(apiUrl, content);
                    string result = await response.Content.ReadAsStringAsync();
                    // If the body is not JSON, this throws, and the outer catch reports it as "API
                    // error 3".
                    dynamic resp = JsonConvert.DeserializeObject(result);
                    if (resp.status == "success")
                    {
                        idLBL.Text = resp.studentID;
                        fnameLBL.Text = resp.FirstName;
                        lnameLBL.Text = resp.LastName;
                        statusOutput.Text = "Student attended";
                        errorMessageLBL.Text = "";

                        // Photo logic
                        string photoPath = resp.PhotoPath;
                        // A null or empty PhotoPath clears the picture, so the previous student's
                        // photo is not left on screen.
                        if (!string.IsNullOrEmpty(photoPath))
                        {
                            // A failed download or decode only clears the picture. It does not
                            // leave the method, so attendance is still recorded below.
                            try
                            {
                                string photoUrl = resp.PhotoPath.ToString();
                                using (HttpClient http = new HttpClient())
                                {
                                    byte[] imgBytes = await http.GetByteArrayAsync(photoUrl);
                                    using (MemoryStream ms = new MemoryStream(imgBytes))
                                    using (Image photo = Image.FromStream(ms))
                                    {
                                        // A copy, since an image read from a stream needs that
                                        // stream for as long as it is drawn.
                                        pictureBox1.Image = new Bitmap(photo);
                                    }
                                }
                            }
                            catch
                            {
                                pictureBox1.Image = null;
                            }
                        }
                        else
                        {
                            pictureBox1.Image = null;
                        }

                        // Attendance is recorded only in the success branch, after the labels have
                        // been filled. The class value is read from the class box's Text.
                        await InsertAttendanceAPI(studentID, classidtb.Text);
                    }
                    else
                    {
                        // The server's message is used when it is present, otherwise the fallback.
                        // The same text goes to the message box and the error label.
                        string message = resp.message ?? "Student not found!";
                        MessageBox.Show(message);
                        errorMessageLBL.Text = message;
                        statusOutput.Text = "";
                        idLBL.Text = "-";
                        fnameLBL.Text = "-";
                        lnameLBL.Text = "-";
                        pictureBox1.Image = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("API error 3: " + ex.Message);
            }
        }



        /// <summary>
        /// The ignore checkbox is sent as "1" when checked and "0" otherwise.
        /// </summary>
        private async Task CheckAccessAPI(string studentID)
        {
            string selectedMonth = monthselect.SelectedItem?.ToString();
            string Year = year.SelectedItem?.ToString();
            string classID = classidtb.SelectedItem?.ToString();
            string ignore = ignorePeace.Checked ? "1" : "0";

            if (string.IsNullOrEmpty(studentID) || string.IsNullOrEmpty(selectedMonth) || string.IsNullOrEmpty(classID))
            {
                System.Windows.Forms.MessageBox.Show("Please select student, month, and class.");
                return;
            }

            UserSettings settings = SettingsManager.Load();

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Values are inserted into the query as they stand. For example, ID 5, class 7
                    // and month "May" give
                    // ...check_access.php?studentID=5&classID=7&month=May&year=...&ignorePeace=0.
                    string apiUrl = $"{settings.ApiBaseUrl}check_access.php?studentID={studentID}&classID={classID}&month={selectedMonth}&year={Year}&ignorePeace={ignore}";

                    var response = await client.GetAsync(apiUrl);
                    string result = await response.Content.ReadAsStringAsync();
                    dynamic resp = JsonConvert.DeserializeObject(result);

                    string status = resp.status;

                    // This is awaited before the status is examined, so it runs whether or not
                    // access was granted.
                    await BeforeLoadStudentDataAPI(studentID);

                    if (status == "success")
                    {
                        // LoadStudentDataAPI catches its own exceptions, so its errors never reach
                        // the handlers below.
                        await LoadStudentDataAPI(studentID);
                    }
                    else
                    {
                        string message = resp.message ?? "Unknown error";
                        MessageBox.Show(message);
                        errorMessageLBL.Text = message;
                        statusOutput.Text = "";
                        idLBL.Text = "-";
                        fnameLBL.Text = "-";
                        lnameLBL.Text = "-";
                    }
                }
            }
            catch (JsonException jsonEx)
            {
                MessageBox.Show("Failed to parse API response as JSON. The API may have returned an HTML error page or plain text. Check the API URL in a browser for more details. Error: " + jsonEx.Message);
                errorMessageLBL.Text = "API response not in JSON format.";
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unexpected error occurred: " + ex.Message);
                errorMessageLBL.Text = "Unexpected Error.";
            }
        }
    }
}
