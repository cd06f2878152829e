<?php
// Stand-in for the institute's web service: grants access when the student is enrolled in the class and, unless ignorePeace is 1, has paid for that month and year (query string).
require __DIR__ . '/lib/common.php';

$studentID = $_GET['studentID'] ?? '';
$classID = $_GET['classID'] ?? '';
$month = $_GET['month'] ?? '';
$year = $_GET['year'] ?? '';
if (!query('SELECT 1 FROM students WHERE studentID = ?', [$studentID])->fetch()) {
    reply(['status' => 'error', 'message' => "Student $studentID not found."]);
}
if (!query('SELECT 1 FROM enrolments WHERE student_id = ? AND class_id = ?', [$studentID, $classID])->fetch()) {
    reply(['status' => 'error', 'message' => "Student $studentID is not enrolled in class $classID."]);
}
if (($_GET['ignorePeace'] ?? '0') !== '1'
    && !query('SELECT 1 FROM payments WHERE StudentID = ? AND ClassID = ? AND Month = ? AND Year = ?',
        [$studentID, $classID, $month, $year])->fetch()) {
    reply(['status' => 'error', 'message' => "No payment for $month $year in class $classID."]);
}
reply(['status' => 'success']);
