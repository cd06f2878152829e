<?php
// Stand-in for the institute's web service: mails a class's student list to the class's teacher
// (form).
require __DIR__ . '/../lib/common.php';

$classID = $_POST['classID'] ?? '';
$class = query('SELECT c.ClassName, c.Subject, c.Batch, t.FirstName, t.LastName, t.Email
    FROM classes c JOIN teachers t ON t.TeacherID = c.TeacherID WHERE c.ClassID = ?', [$classID])->fetch();
if (!$class) {
    reply(['success' => false, 'message' => "Class $classID not found."]);
}
$students = query('SELECT s.studentID, s.FirstName, s.LastName, s.ContactNum, s.Email
    FROM enrolments e JOIN students s ON s.studentID = e.student_id WHERE e.class_id = ? ORDER BY s.studentID',
    [$classID])->fetchAll();
$lines = array_map(fn($s) => implode(', ', $s), $students);
$body = "Dear {$class['FirstName']} {$class['LastName']},\n\n"
    . "Students of $classID ({$class['ClassName']}, {$class['Subject']}, {$class['Batch']}):\n"
    . implode("\n", $lines) . "\n";
if (!send_mail($class['Email'], "Class report $classID", $body)) {
    reply(['success' => false, 'message' => 'The report could not be mailed to the teacher.']);
}
reply(['success' => true, 'message' => "Report sent to {$class['Email']}."]);
