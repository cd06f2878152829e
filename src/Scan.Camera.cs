/*
 * Lets staff enrol a student in a class through a JSON POST, read student IDs from QR codes on a
 * live camera feed, and load a student's payment history into a grid. Frames arrive on the capture
 * device's own thread. Each frame is shown in pictureBox2 and, while qrScanning is set, decoded. A
 * decoded code fills searchbox and is passed to CheckAccessAPI on the UI thread, and scanning
 * resumes three seconds later. StopCamera runs before any new capture starts and when the form
 * closes, so only one device is left running. Both HTTP calls build their URL from
 * settings.ApiBaseUrl and show any failure in a message box.
 */
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZXing;
using AForge.Video;
using AForge.Video.DirectShow;

namespace brirarex
{
    public partial class Scan : Form
    {
        private async void Submit_Button_Click(object sender, EventArgs e)
        {
            string stID = searchbox.Text.Trim();
            string cID = classidtb.Text.Trim();
            // Local time in 24-hour form, sent as text rather than as a date value.
            string createdAt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Trim runs first, so an entry of only spaces counts as empty and nothing is sent.
            if (string.IsNullOrEmpty(stID) || string.IsNullOrEmpty(cID))
            {
                MessageBox.Show("Please enter both Student ID and Class ID.");
                return;
            }

            var data = new
            {
                student_id = stID,
                class_id = cID,
                created_at = createdAt
            };

            var json = JsonConvert.SerializeObject(data);
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");

                    // The script name is appended directly, so ApiBaseUrl must already end with
                    // its path separator.
                    string apiUrl = settings.ApiBaseUrl + "enroll_student.php";

                    var response = await client.PostAsync(apiUrl, content);
                    var result = await response.Content.ReadAsStringAsync();

                    dynamic resp = JsonConvert.DeserializeObject(result);

                    // A missing or false success field fails this test and goes to the error
                    // branch.
                    if (resp.success == true)
                    {
                        MessageBox.Show(resp.message.ToString(), "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        searchbox.Clear();
                        // Clearing the selection empties classidtb, so the next enrolment needs a
                        // new class choice.
                        classidtb.SelectedIndex = -1;
                    }
                    else
                    {
                        MessageBox.Show(resp.message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("API error: " + ex.Message);
                }
            }
        }

        private void btnStartQR_Click(object sender, EventArgs e)
        {
            // ดึงรายการกล้อง
            videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            // Only the first device in the list is ever opened.
            if (videoDevices.Count > 0)
            {
                // A camera already running is stopped first, so a second click leaves one capture.
                StopCamera();
                videoSource = new VideoCaptureDevice(videoDevices[0].MonikerString);
                videoSource.NewFrame += VideoSource_NewFrame;
                videoSource.Start();
                qrScanning = true;
            }
            else
            {
                MessageBox.Show("No camera found!");
            }
        }

        private async void VideoSource_NewFrame(object sender, AForge.Video.NewFrameEventArgs eventArgs)
        {
            try
            {
                // clone bitmap เพื่อความปลอดภัยจาก GDI+ crash
                using (Bitmap bitmap = (Bitmap)eventArgs.Frame.Clone())
                {
                    // The second copy is handed to the PictureBox, which keeps it after the using
                    // block disposes bitmap; the decoder only reads bitmap inside the block.
                    Bitmap safeBitmap = (Bitmap)bitmap.Clone();

                    // อัปเดต UI บน UI thread
                    // BeginInvoke does not wait for the UI thread, which may be waiting in
                    // StopCamera for this thread to end.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        // The previous frame is disposed before it is replaced; otherwise every
                        // frame would leave a bitmap undisposed.
                        pictureBox2.Image?.Dispose();
                        pictureBox2.Image = safeBitmap;
                    }));

                    // qrScanning is shared between the capture thread and the UI thread. It is
                    // cleared on a hit, so later frames skip decoding until the UI callback sets
                    // it again. For example, a code held in front of the lens is read once and
                    // read again no sooner than 3000 ms after CheckAccessAPI finishes.
                    if (qrScanning)
                    {
                        var reader = new BarcodeReader();
                        var result = reader.Decode(bitmap);
                        if (result != null)
                        {
                            qrScanning = false;
                            // The decoded text is used unchanged as the student ID.
                            string qrStudentID = result.Text;
                            // The capture thread does not wait for the UI thread, the API check
                            // or the delay.
                            this.BeginInvoke(new MethodInvoker(async () =>
                            {
                                searchbox.Text = qrStudentID;
                                await CheckAccessAPI(qrStudentID);
                                await Task.Delay(3000);
                                qrScanning = true;
                            }));
                        }
                    }
                }
            }
            catch
            {
                //ถ้ามี GDI+ crash ที่ frame เดียว จะข้ามไป ไม่ให้โปรแกรม crash
            }
        }

        /// <summary>
        /// videoDevices must already be filled, which btnStartQR_Click does; a null or empty list
        /// only shows a message.
        /// </summary>
        private void StartCamera()
        {
            if (videoDevices == null || videoDevices.Count == 0)
            {
                MessageBox.Show("No camera detected.");
                return;
            }

            // ✅ ป้องกันเปิดซ้ำ
            StopCamera();

            videoSource = new VideoCaptureDevice(videoDevices[0].MonikerString);
            videoSource.NewFrame += VideoSource_NewFrame;

            videoSource.Start();
            qrScanning = true;
        }

        private void StopCamera()
        {
            if (videoSource != null)
            {
                // Unsubscribing first stops any further frames from queueing UI updates while the
                // device shuts down.
                videoSource.NewFrame -= VideoSource_NewFrame;

                if (videoSource.IsRunning)
                {
                    videoSource.SignalToStop();
                    // This blocks the calling thread until the capture thread has ended.
                    videoSource.WaitForStop();
                }

                // Clearing the field lets the next start create a fresh device and makes a
                // repeated StopCamera call do nothing.
                videoSource = null;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The camera stops before the form closes, so frames stop arriving before the form and
            // its controls go away.
            StopCamera();
            base.OnFormClosing(e);
        }

        private void guna2GroupBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Callers cannot await this method, so every error is handled inside it.
        /// </summary>
        private async void GetPaymentHistory()
        {
            string studentID = searchbox.Text.Trim();
            string classID = classidtb.Text.Trim();

            // Both IDs are needed because the history is requested for one student in one class.
            if (string.IsNullOrEmpty(studentID) || string.IsNullOrEmpty(classID))
            {
                MessageBox.Show("Please enter StudentID and ClassID");
                return;
            }

            var requestData = new { student_id = studentID, class_id = classID };
            string json = JsonConvert.SerializeObject(requestData);

            using (HttpClient client = new HttpClient())
            {
                string apiUrl = settings.ApiBaseUrl + "get_payment_history.php";

                try
                {
                    var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                    var response = await client.PostAsync(apiUrl, content);
                    var result = await response.Content.ReadAsStringAsync();
                    var obj = JObject.Parse(result);

                    if (obj["success"].Value<bool>())
                    {
                        // The JSON array under data is turned into a table whose columns come from
                        // the property names.
                        var data = obj["data"].ToObject<DataTable>();
                        dataGridView1.DataSource = data;
                    }
                    else
                    {
                        // Clearing the grid keeps an earlier student's history from staying on
                        // screen after a failed lookup.
                        dataGridView1.DataSource = null;
                        MessageBox.Show(obj["message"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error calling API: " + ex.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A port still connected is released with the screen, so it can be opened again.
            if (disposing) serialPort?.Dispose();
            base.Dispose(disposing);
        }
    }
}
