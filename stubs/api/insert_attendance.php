<?php
// Stand-in for the institute's web service: records a student's attendance in a class (JSON body).
require __DIR__ . '/lib/common.php';

$in = json_input();
$studentID = $in['studentid'] ?? '';
$classID = $in['classid'] ?? '';
if (!query('SELECT 1 FROM enrolments WHERE student_id = ? AND class_id = ?', [$studentID, $classID])->fetch()) {
    reply(['status' => 'error', 'message' => "Student $studentID is not enrolled in class $classID."]);
}
query('INSERT INTO attendance (StudentID, ClassID, TimeIn) VALUES (?, ?, ?)', [$studentID, $classID, date('Y-m-d H:i:s')]);
reply(['status' => 'success', 'message' => 'Attendance recorded']);
