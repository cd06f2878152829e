<?php
// Stand-in for the institute's web service: enrols a student in a class (JSON body); a second enrolment is refused.
require __DIR__ . '/lib/common.php';

$in = json_input();
$studentID = $in['student_id'] ?? '';
$classID = $in['class_id'] ?? '';
if (!query('SELECT 1 FROM students WHERE studentID = ?', [$studentID])->fetch()) {
    reply(['success' => false, 'message' => "Student $studentID is not registered."]);
}
if (!query('SELECT 1 FROM classes WHERE ClassID = ?', [$classID])->fetch()) {
    reply(['success' => false, 'message' => "Class $classID does not exist."]);
}
if (query('SELECT 1 FROM enrolments WHERE student_id = ? AND class_id = ?', [$studentID, $classID])->fetch()) {
    reply(['success' => false, 'message' => "Student $studentID is already enrolled in class $classID."]);
}
query('INSERT INTO enrolments (student_id, class_id, created_at) VALUES (?, ?, ?)',
    [$studentID, $classID, $in['created_at'] ?? date('Y-m-d H:i:s')]);
reply(['success' => true, 'message' => "Student $studentID enrolled in class $classID."]);
